/*
 * A Windows Forms dialog where a user completes imported congratulation ads for one licence holder
 * before an XML2 file is written. SetAnzeigen stores the ads, shows the holder's instructions and
 * rebuilds the view: GWAnzeigenSortierer groups the ads into entries shown as a green or red tree,
 * and ads it could not assign go into a separate list box. Picking an ad loads its PDF and fields,
 * Save writes the fields back onto that ad object and rebuilds, and Delete excludes it. When every
 * entry validates and no unassigned ads remain, the form offers to raise HzAufbereitetEvent with
 * the full ad array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Webservice_IF_Portal;
using static ImportApp.DRAROVIO.Anzeigen.Views.GwDatenAufbereitungsForm;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    /// <summary>
    /// Edits ads in place on the objects returned by GWAnzeigenSortierer; the form holds no copy of
    /// their data apart from the text in its controls.
    /// </summary>
    public class GwDatenAufbereitungsForm : Form
    {
        /// <summary>
        /// Entries returned by the sorter, replaced on each rebuild and scanned by
        /// AlleGlueckwuenscheValidiert.
        /// </summary>
        private ArrayList _aryGlueckwuensche;

        /// <summary>
        /// The array passed to SetAnzeigen, handed on unchanged in the event args when the form
        /// reports completion.
        /// </summary>
        private IAnzeige[] _aryImportierteAnzeigen;

        private int _iAnzahlAnzeigenInXml;
        /// <summary>
        /// Number of grouped entries, shown in the left group box title.
        /// </summary>
        private int _iAnzahlGlueckwuenscheInXml;

        /// <summary>
        /// Fixed at construction and passed to every web service call, the config lookup and the
        /// sorter.
        /// </summary>
        private readonly int _iLicenceHolderId;

        /// <summary>
        /// The ad whose data fills the edit fields; null until one is displayed, and Save and
        /// Delete act only on it.
        /// </summary>
        private BoGlueckwunschAnzeige _mAngezeigteGlueckwunschanzeige;

        /// <summary>
        /// Read once in the constructor, so a changed setting takes effect only in a new form; the
        /// same four-part check guards the dropdown in the constructor, the rebuild and Save.
        /// </summary>
        private readonly SettingResponseObj _isDropdownEnable;

        private Button btn_XML2Schreiben;
        private GroupBox groupBox3;
        private SplitContainer splitContainer1;
        private WebBrowser webBrowser1;
        private Button button1;
        private Button btnSwitchName;
        private Button btnDatenUebernehmen;
        private ListBox listBox_DBMems;
        private CheckBox cbx_Unvollständig;
        private MaskedTextBox tbx_DateOfJubilee;
        private CheckBox cbx_BirthDayFromPDF;
        private TextBox tbx_Erschienen;
        private Label lbl_Erschienen;
        private Button btn_Save;
        private TextBox tbx_Ort;
        private Label lbl_Ort;
        private TextBox tbx_Plz;
        private Label lbl_Plz;
        private Label lbl_GeborenAm;
        private TextBox tbx_Geborene;
        private Label lbl_Geborene;
        private TextBox tbx_Namenszusatz;
        private Label lbl_Namenszusatz;
        private TextBox tbx_Beruf;
        private Label lbl_Beruf;
        private Label lbl_AkaGrad;
        private Label lbl_Kurzname;
        private TextBox tbx_Nachname;
        private Label lbl_Nachname;
        private TextBox tbx_Vorname;
        private Label lbl_Vorname;
        private GroupBox groupBox2;
        private Label lbl_UnknownObi;
        private TreeView treeView1;
        private ListBox listBoxObis;
        private Button btnSetTodayDate;
        private Label AnlassLabel;
        private ComboBox ObituaryComboBox;
        private Button AdDeleteButton;
        private GroupBox groupBox1;
        private RichTextBox rtb_Instructions;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because both dropdown branches touch the combo box
        /// and its label.
        /// </summary>
        public GwDatenAufbereitungsForm(int lhId)
        {
            try
            {
                InitializeComponent();

                this._iLicenceHolderId = lhId;
                this._isDropdownEnable = GlobalHelper.Webservice.GetSettingByKey("Importtool.Enable.ObituaryDropdown", this._iLicenceHolderId);

                // Any missing response, error flag, missing setting or value other than the exact,
                // case-sensitive string "true" hides the dropdown.
                if (this._isDropdownEnable != null &&
                    !this._isDropdownEnable.isError &&
                    this._isDropdownEnable.Setting != null && 
                    this._isDropdownEnable.Setting.value == "true")
                {
                    this.LoadObituaryType();
                }
                else
                {
                    this.HideObituaryType();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Raised with the imported ad array after the user confirms completion or presses the XML2
        /// button; with no subscriber nothing happens.
        /// </summary>
        public event TAAufbereitetEventHandler HzAufbereitetEvent;

        private void HideObituaryType()
        {
            this.AnlassLabel.Visible = false;
            this.ObituaryComboBox.Visible = false;
        }

        /// <summary>
        /// Puts a blank placeholder at index 0 and then one item per occasion type, so index 0 is
        /// the choice Save rejects; if the call fails or returns no types the list stays empty and
        /// nothing is selected.
        /// </summary>
        private void LoadObituaryType()
        {
            List<ComboboxItem> dataSource = new List<ComboboxItem>();

            ObituaryTypeArrayResponseObj response = GlobalHelper.Webservice.GetObituaryTypesByLH(this._iLicenceHolderId);

            if (response != null && !response.isError && response.obituaryTypes != null)
            {
                ComboboxItem defaultItem = new ComboboxItem();

                defaultItem.Text = "";
                defaultItem.Value = "";
                dataSource.Add(defaultItem);

                // Example: three types give four items, where indexes 1 to 3 carry the type ids as
                // strings.
                for (int i = 0; i < response.obituaryTypes.Count<ObituaryType>(); i++)
                {
                    ComboboxItem embededItem = new ComboboxItem();

                    embededItem.Text = response.obituaryTypes[i].title;
                    embededItem.Value = response.obituaryTypes[i].id.ToString();
                    dataSource.Add(embededItem);
                }
            }
            // The combo box shows each item through ComboboxItem.ToString, which returns Text.
            this.ObituaryComboBox.DataSource = dataSource;
            if (this.ObituaryComboBox.Items.Count != 0)
            {
                this.ObituaryComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Entry point after construction; the ads must be set before the list can be built, and
        /// exceptions from either step are rethrown to the caller.
        /// </summary>
        public void SetAnzeigen(IAnzeige[] aryAnzeigen)
        {
            try
            {
                this._aryImportierteAnzeigen = aryAnzeigen;

                this.SetLHInfos();
                this.GlueckwunschanzeigenAuflisten();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void SetLHInfos()
        {
            try
            {
                // The window title uses the ad type of element 0; an empty or null array fails
                // here and is logged by the catch below rather than thrown.
                Text = string.Format("{0} vervollständigen", this._aryImportierteAnzeigen[0].gibAnzeigenTyp());

                // Finds the config whose ID matches the licence holder in the global list; no
                // match leaves the instructions box empty.
                LHConfig lhConfig =
                    global::DRAROVIO.Anzeigen.Business.Globales.LHManager.aryConfigs.Cast<LHConfig>().Where(conf => conf.ID == this._iLicenceHolderId).FirstOrDefault();

                if (lhConfig == null)
                {
                    return;
                }

                // The stored instructions are decoded by the extension method before being
                // assigned as RTF.
                this.rtb_Instructions.Rtf = lhConfig.Instructions.DecodeRtfInstructions();
            }
            catch (Exception ex)
            {
                IFLogger.logError("GwDatenAufbereitungsForm.SetLHInfos" + ex.Message, false);
            }
        }

        /// <summary>
        /// Rebuilds the whole left panel and is called from SetAnzeigen, Save and Delete, so every
        /// change is reflected by re-sorting all ads rather than by patching single nodes.
        /// </summary>
        private void GlueckwunschanzeigenAuflisten()
        {
            try
            {
                this.treeView1.Nodes.Clear();
                this.listBoxObis.Items.Clear();

                this._aryGlueckwuensche = new ArrayList();

                // The sorter also fills its static UngenaueAnzeigen list, which is read further
                // down, so sorting must come before the unassigned list is filled.
                this._aryGlueckwuensche = GWAnzeigenSortierer.sortiereAnzeigen(this._aryImportierteAnzeigen, this._iLicenceHolderId);

                this._iAnzahlGlueckwuenscheInXml = _aryGlueckwuensche.Count;

                this.groupBox2.Text = "Glückwünsche (" + this._iAnzahlGlueckwuenscheInXml.ToString() + ")";

                foreach (BOGlueckwunsch curGW in this._aryGlueckwuensche)
                {
                    TreeNode nodeGw = new TreeNode();
                    nodeGw.Text = curGW.ToString();
                    nodeGw.ToolTipText = curGW + curGW.DatumJubilaeum.ToShortDateString();

                    bool isValidGW = false;

                    // An entry turns green as soon as one of its ads has valid dates and stays red
                    // only when none do; for example, ads coloured red and green give a green
                    // entry.
                    foreach (BoGlueckwunschAnzeige curGwAnz in curGW.ZugeordneteAnzeigen)
                    {
                        TreeNode nodeGwAnz = new TreeNode();

                        // The child node text is the ad's Extid, which the click handler and the
                        // auto-selection below use to look the ad up again.
                        nodeGwAnz.Text = curGwAnz.Extid;

                        if (curGwAnz.hasValidDates())
                        {
                            nodeGwAnz.ForeColor = Color.Green;
                            isValidGW = true;
                        }
                        else
                        {
                            nodeGwAnz.ForeColor = Color.Red;
                        }

                        nodeGw.Nodes.Add(nodeGwAnz);
                    }

                    if (isValidGW)
                    {
                        nodeGw.ForeColor = Color.Green;
                    }
                    else
                    {
                        nodeGw.ForeColor = Color.Red;
                    }

                    this.treeView1.Nodes.Add(nodeGw);
                }

                // Removing before adding keeps exactly one subscription no matter how often the
                // list is rebuilt.
                this.treeView1.NodeMouseClick -= this.treeView1_NodeMouseClick;
                this.treeView1.NodeMouseClick += this.treeView1_NodeMouseClick;
                this.lbl_UnknownObi.Text = "Unzugeordnete Glückwunschanzeigen (" + GWAnzeigenSortierer.UngenaueAnzeigen.Count.ToString()  + ")";
                this.listBoxObis.Items.AddRange(GWAnzeigenSortierer.UngenaueAnzeigen.ToArray());
                this.listBoxObis.SelectedIndexChanged -= this.listBoxObis_SelectedIndexChanged;
                this.listBoxObis.SelectedIndexChanged += this.listBoxObis_SelectedIndexChanged;

                // Stays 0 when no entry is red, so the first entry is selected in that case.
                int iNextAnzeigenIndexNotChecked = 0;

                foreach (TreeNode curNode in this.treeView1.Nodes)
                {
                    if (curNode.ForeColor == Color.Red)
                    {
                        iNextAnzeigenIndexNotChecked = curNode.Index;
                        break;
                    }
                }

                if (this.treeView1.Nodes.Count > 0)
                {
                    this.treeView1.SelectedNode = this.treeView1.Nodes[iNextAnzeigenIndexNotChecked];
                }

                // On an empty tree the count check skips this block; on a green entry no child is
                // red, so no ad is loaded.
                if (iNextAnzeigenIndexNotChecked < this.treeView1.Nodes.Count && this.treeView1.Nodes[iNextAnzeigenIndexNotChecked] != null)
                {
                    this.treeView1.Nodes[iNextAnzeigenIndexNotChecked].Expand();
                    foreach (TreeNode curNode in this.treeView1.Nodes[iNextAnzeigenIndexNotChecked].Nodes)
                    {
                        if (curNode.ForeColor == Color.Red)
                        {
                            BoGlueckwunschAnzeige cur = GWAnzeigenSortierer.GetGlueckwunschanzeigeByID(curNode.Text);

                            if (cur != null)
                            {
                                this.DisplayGlueckwunschDetails(cur);
                            }

                            break;
                        }
                    }
                }

                // Resets the occasion to the blank placeholder after each rebuild, so each Save
                // needs a fresh choice.
                if (this._isDropdownEnable != null &&
                    !this._isDropdownEnable.isError &&
                    this._isDropdownEnable.Setting != null && 
                    this._isDropdownEnable.Setting.value == "true")
                {
                    if (this.ObituaryComboBox.Items.Count != 0)
                    {
                        this.ObituaryComboBox.SelectedIndex = 0;
                    }
                }
                // Completion uses each entry's own HasValidDates property, not the node colours,
                // and also requires that no unassigned ads remain; Cancel leaves the XML2 button
                // enabled for later.
                if (this.AlleGlueckwuenscheValidiert() && this.listBoxObis.Items.Count == 0)
                {
                    this.ResetForm();

                    this.btn_XML2Schreiben.Enabled = true;

                    if (MessageBox.Show("Es sind alle HZ validiert. Nun kann die XML2-Datei geschrieben werden.", "Frage",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.OnRaiseTaAufbereitetEvent(new TAAufbereitetEventArgs(this._aryImportierteAnzeigen));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors during the rebuild are logged and reported with a generic message instead
                // of escaping to the event handler.
                IFLogger.logError(ex.Message ?? "", false);
                MessageBox.Show("Fehler beim Auflisten der Verstorbenen.");
            }
        }

        /// <summary>
        /// Returns false at the first entry without valid dates, true for an empty list, and false
        /// after logging and showing any exception.
        /// </summary>
        private bool AlleGlueckwuenscheValidiert()
        {
            try
            {
                foreach (BOGlueckwunsch curGW in this._aryGlueckwuensche)
                {
                    if (!curGW.HasValidDates)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Validieren der Glückwünsche. ex.Message: " + ex.Message, false);
                MessageBox.Show("Fehler beim Validieren der Glückwünsche. ex.Message: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The list box holds the sorter's unassigned ads, so the selected item is cast straight to
        /// the ad type.
        /// </summary>
        private void listBoxObis_SelectedIndexChanged(object sender, EventArgs e)
        {
            BoGlueckwunschAnzeige curGw = (BoGlueckwunschAnzeige)this.listBoxObis.SelectedItem;

            if (curGw != null)
            {
                this.DisplayGlueckwunschDetails(curGw);
            }
        }

        /// <summary>
        /// Only level-1 nodes, which are ads, load details; clicks on top-level entries are
        /// ignored.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 1)
            {
                BoGlueckwunschAnzeige cur = GWAnzeigenSortierer.GetGlueckwunschanzeigeByID(e.Node.Text);

                if (cur != null)
                {
                    this.DisplayGlueckwunschDetails(cur);
                }
            }
        }

        /// <summary>
        /// Records the ad as current before resetting, because ResetForm leaves that field alone
        /// and Save relies on it.
        /// </summary>
        private void DisplayGlueckwunschDetails(BoGlueckwunschAnzeige cur)
        {
            this._mAngezeigteGlueckwunschanzeige = cur;

            this.ResetForm();

            string strPDFAnzeige = cur.StrPDFFilePath;

            // The PDF path must be an absolute path or URI, otherwise the Uri constructor throws.
            this.webBrowser1.Url = new Uri(strPDFAnzeige);

            this.tbx_Vorname.Text = cur._mMensch.FirstName;
            this.tbx_Nachname.Text = cur._mMensch.LastName;
            this.tbx_Geborene.Text = cur._mMensch.MaidenName;

            // DateTime.MaxValue marks an unknown jubilee date: the box is left blank and coloured
            // red.
            if (!cur.OdBaseDateOfJubilee.Equals(DateTime.MaxValue))
            {
                // The text round-trips through Save's dd.MM.yyyy parse only when the current
                // culture formats short dates that way.
                this.tbx_DateOfJubilee.Text = cur.OdBaseDateOfJubilee.ToShortDateString();
                this.tbx_DateOfJubilee.BackColor = Color.Green;
            }
            else
            {
                this.tbx_DateOfJubilee.BackColor = Color.Red;
            }

            this.tbx_Plz.Text = cur.OdBaseZip;
            this.tbx_Ort.Text = cur.OdBaseLocation;
            this.tbx_Erschienen.Text = cur.OdBaseDatePublished;

            // Red here can only mean the date was unknown, so grave records with the same name are
            // offered as a source for it.
            if (this.tbx_DateOfJubilee.BackColor == Color.Red)
            {
                this.LoadSimilarGlueckwunschFromDb(cur, false);
            }
        }

        /// <summary>
        /// Clears the fields, colour, checkboxes and grave hits and disables the take-over button;
        /// the current ad and the occasion choice are kept.
        /// </summary>
        private void ResetForm()
        {
            try
            {
                this.webBrowser1.Url = new Uri("about:blank"); // .NET reads null as about:blank; Mono throws on null and would skip the rest of the reset
                this.tbx_Vorname.Text = "";
                this.tbx_Nachname.Text = "";
                this.tbx_Geborene.Text = "";
                this.tbx_DateOfJubilee.Text = "";
                this.tbx_DateOfJubilee.BackColor = Control.DefaultBackColor;
                this.tbx_Plz.Text = "";
                this.tbx_Ort.Text = "";
                this.tbx_Erschienen.Text = "";

                this.cbx_BirthDayFromPDF.Checked = false;
                this.cbx_Unvollständig.Checked = false;

                this.listBox_DBMems.Items.Clear();
                this.btnDatenUebernehmen.Enabled = false;
            }
            catch (Exception ex)
            {
                IFLogger.logError("BaseForm.resetForm" + ex.Message, false);
            }
        }
       
        /// <summary>
        /// Fills the grave list from a web service search on the ad's first and last name for this
        /// licence holder, one list entry per returned grave.
        /// </summary>
        private void LoadSimilarGlueckwunschFromDb(BoGlueckwunschAnzeige gw, bool bSwitchNames)
        {
            GraveArrayResponseObj response = GlobalHelper.Webservice.detailSearch(gw._mMensch.FirstName, gw._mMensch.LastName, "", "", 0, this._iLicenceHolderId, 50);
           
            if (response.graves != null && response.graves.Length != 0)
            {
                foreach (Grave curGrave in response.graves)
                {
                    DBMemorialListEntry cur = new DBMemorialListEntry(curGrave);

                    this.listBox_DBMems.Items.Add(cur);
                }
            }

            // The take-over button is enabled only when at least one grave is listed.
            if (this.listBox_DBMems.Items.Count > 0)
            {
                this.btnDatenUebernehmen.Enabled = true;
            }
        }
        
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Nothing is saved until an ad has been displayed.
            if (this._mAngezeigteGlueckwunschanzeige == null)
                return;
            // A first name is required unless the ad is flagged incomplete, in which case the
            // person is marked incomplete and an empty first name is accepted.
            if (!this.cbx_Unvollständig.Checked)
            {
                if (this.tbx_Vorname.Text.Length == 0)
                {
                    MessageBox.Show("Bitte überprüfen Sie Vorname");
                    return;
                }
            }
            else
            {
                this._mAngezeigteGlueckwunschanzeige._mMensch.setUnvollständig();
            }

            // These fields are written before the occasion check, so if that check returns early
            // they are already stored on the ad but the list is not rebuilt.
            this._mAngezeigteGlueckwunschanzeige._mMensch.FirstName = this.tbx_Vorname.Text;
            this._mAngezeigteGlueckwunschanzeige._mMensch.LastName = this.tbx_Nachname.Text;
            this._mAngezeigteGlueckwunschanzeige._mMensch.MaidenName = this.tbx_Geborene.Text;

            try
            {
                // Example: "05.03.2021" parses to 5 March 2021; a partly filled mask fails to
                // parse and stores DateTime.MaxValue, which keeps the ad red.
                this._mAngezeigteGlueckwunschanzeige.OdBaseDateOfJubilee = DateTime.ParseExact(this.tbx_DateOfJubilee.Text, "dd.MM.yyyy", null);
            }
            catch (Exception)
            {
                this._mAngezeigteGlueckwunschanzeige.OdBaseDateOfJubilee = DateTime.MaxValue;
            }

            this._mAngezeigteGlueckwunschanzeige.OdBaseZip = this.tbx_Plz.Text;
            this._mAngezeigteGlueckwunschanzeige.OdBaseLocation = this.tbx_Ort.Text;
            this._mAngezeigteGlueckwunschanzeige.OdBaseDatePublished = this.tbx_Erschienen.Text;

            if (this._isDropdownEnable != null && 
                !this._isDropdownEnable.isError && 
                this._isDropdownEnable.Setting != null && 
                this._isDropdownEnable.Setting.value == "true")
            {
                // -1 means no item is selected, for example when the list is empty, and then no
                // occasion is stored; index 0 is the blank placeholder and is refused.
                int selectedIndex = this.ObituaryComboBox.SelectedIndex;
                if (selectedIndex != -1)
                {
                    if (selectedIndex == 0)
                    {
                        MessageBox.Show("Bitte überprüfen Sie Anlass!");
                        return;
                    }
                    else
                    {
                        string selectedValue = this.ObituaryComboBox.SelectedValue.ToString();
                        ComboboxItem item = (ComboboxItem)this.ObituaryComboBox.SelectedItem;
                        // Value carries the occasion type id as a string.
                        this._mAngezeigteGlueckwunschanzeige.OdBaseRubrik = item.Value;
                    }
                }                
            }

            // Rebuilding recolours the tree and moves the selection to the next red ad.
            this.GlueckwunschanzeigenAuflisten();
        }
        
        private void tbx_BirthDay_Validating(object sender, CancelEventArgs e)
        {
            this.ValidateDayOfBirth();
        }

        /// <summary>
        /// Colours the date box green when its text parses as dd.MM.yyyy and red otherwise; it runs
        /// on every text change.
        /// </summary>
        private void ValidateDayOfBirth()
        {
            try
            {
                DateTime dtOdBaseDateOfJubilee = DateTime.ParseExact(this.tbx_DateOfJubilee.Text, "dd.MM.yyyy", null);

                this.tbx_DateOfJubilee.BackColor = Color.Green;
            }
            catch (Exception)
            {
                this.tbx_DateOfJubilee.BackColor = Color.Red;
            }
        }

        private void tbx_BirthDay_TextChanged(object sender, EventArgs e)
        {
            this.ValidateDayOfBirth();
        }

        /// <summary>
        /// The null check keeps raising the event harmless when no handler is attached.
        /// </summary>
        private void OnRaiseTaAufbereitetEvent(TAAufbereitetEventArgs evArgs)
        {
            if (this.HzAufbereitetEvent != null)
            {
                this.HzAufbereitetEvent(this, evArgs);
            }
        }

        /// <summary>
        /// Reports the imported array at once, without checking whether all entries validate.
        /// </summary>
        private void btn_XML2Schreiben_Click(object sender, EventArgs e)
        {
            this.OnRaiseTaAufbereitetEvent(new TAAufbereitetEventArgs(this._aryImportierteAnzeigen));
        }
        
        /// <summary>
        /// Copies the selected grave's anniversary day, converted to local time, into the jubilee
        /// field; with no selection the access throws and is only logged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                ImportApp.Global_Classes.DBMemorialListEntry current = (ImportApp.Global_Classes.DBMemorialListEntry)(this.listBox_DBMems.SelectedItem);
                this.tbx_DateOfJubilee.Text = ((DateTime)current._mMemorial.anniversaryDay).ToLocalTime().ToShortDateString();
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler in btnDatenUebernehmen_Click: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Reads OdBaseDatePublished as yyyyMMdd: "20210305" becomes "05032021", and the mask
        /// places the digits as day, month, year; a value shorter than eight characters throws.
        /// </summary>
        private void btnSetTodayDate_Click(object sender, EventArgs e)
        {
            string year = this._mAngezeigteGlueckwunschanzeige.OdBaseDatePublished.Substring(0, 4);
            string month = this._mAngezeigteGlueckwunschanzeige.OdBaseDatePublished.Substring(4, 2);
            string day = this._mAngezeigteGlueckwunschanzeige.OdBaseDatePublished.Substring(6, 2);
            tbx_DateOfJubilee.Text = day + month + year;
        }

        /// <summary>
        /// Assigning Text fires this handler again, which then finds no comma and stops.
        /// </summary>
        private void tbx_Ort_TextChanged(object sender, EventArgs e)
        {
            if (tbx_Ort.Text.Contains(","))
            {
                tbx_Ort.Text = tbx_Ort.Text.Replace(",", "");
            }
        }

        /// <summary>
        /// Asks on every close, including one started from code; Cancel keeps the form open.
        /// </summary>
        private void OnCloseForm(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Maske wirklich schließen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Does not remove the ad from any array; it marks the person incomplete and sets
        /// NotImport, then rebuilds so the change shows.
        /// </summary>
        private void AdDeleteButton_Click(object sender, EventArgs e)
        {
            if (this._mAngezeigteGlueckwunschanzeige != null &&
                MessageBox.Show("Anzeige wirklich löschen.", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this._mAngezeigteGlueckwunschanzeige._mMensch.setUnvollständig();
                this._mAngezeigteGlueckwunschanzeige.NotImport = true;
                GlueckwunschanzeigenAuflisten();
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and labels the controls and wires the Click, TextChanged and FormClosing
        /// handlers; the tree and unassigned-list handlers are attached later, during the rebuild.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_XML2Schreiben = new Button();
            this.groupBox3 = new GroupBox();
            this.splitContainer1 = new SplitContainer();
            this.webBrowser1 = new WebBrowser();
            this.AdDeleteButton = new Button();
            this.ObituaryComboBox = new ComboBox();
            this.AnlassLabel = new Label();
            this.btnSetTodayDate = new Button();
            this.button1 = new Button();
            this.btnSwitchName = new Button();
            this.btnDatenUebernehmen = new Button();
            this.listBox_DBMems = new ListBox();
            this.cbx_Unvollständig = new CheckBox();
            this.tbx_DateOfJubilee = new MaskedTextBox();
            this.cbx_BirthDayFromPDF = new CheckBox();
            this.tbx_Erschienen = new TextBox();
            this.lbl_Erschienen = new Label();
            this.btn_Save = new Button();
            this.tbx_Ort = new TextBox();
            this.lbl_Ort = new Label();
            this.tbx_Plz = new TextBox();
            this.lbl_Plz = new Label();
            this.lbl_GeborenAm = new Label();
            this.tbx_Geborene = new TextBox();
            this.lbl_Geborene = new Label();
            this.tbx_Namenszusatz = new TextBox();
            this.lbl_Namenszusatz = new Label();
            this.tbx_Beruf = new TextBox();
            this.lbl_Beruf = new Label();
            this.lbl_AkaGrad = new Label();
            this.lbl_Kurzname = new Label();
            this.tbx_Nachname = new TextBox();
            this.lbl_Nachname = new Label();
            this.tbx_Vorname = new TextBox();
            this.lbl_Vorname = new Label();
            this.groupBox2 = new GroupBox();
            this.lbl_UnknownObi = new Label();
            this.treeView1 = new TreeView();
            this.listBoxObis = new ListBox();
            this.groupBox1 = new GroupBox();
            this.rtb_Instructions = new RichTextBox();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_XML2Schreiben
            // 
            this.btn_XML2Schreiben.Location = new Point(188, 585);
            this.btn_XML2Schreiben.Name = "btn_XML2Schreiben";
            this.btn_XML2Schreiben.Size = new Size(215, 24);
            this.btn_XML2Schreiben.TabIndex = 6;
            this.btn_XML2Schreiben.Text = "XML2 schreiben";
            this.btn_XML2Schreiben.UseVisualStyleBackColor = true;
            this.btn_XML2Schreiben.Click += new EventHandler(this.btn_XML2Schreiben_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.splitContainer1);
            this.groupBox3.Location = new Point(188, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(969, 558);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Details";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webBrowser1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.AdDeleteButton);
            this.splitContainer1.Panel2.Controls.Add(this.ObituaryComboBox);
            this.splitContainer1.Panel2.Controls.Add(this.AnlassLabel);
            this.splitContainer1.Panel2.Controls.Add(this.btnSetTodayDate);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.btnSwitchName);
            this.splitContainer1.Panel2.Controls.Add(this.btnDatenUebernehmen);
            this.splitContainer1.Panel2.Controls.Add(this.listBox_DBMems);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_Unvollständig);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_DateOfJubilee);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_BirthDayFromPDF);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Save);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Plz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Plz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_GeborenAm);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Geborene);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Geborene);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Namenszusatz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Namenszusatz);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Beruf);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Beruf);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_AkaGrad);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Kurzname);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Nachname);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Nachname);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Vorname);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Vorname);
            this.splitContainer1.Size = new Size(963, 539);
            this.splitContainer1.SplitterDistance = 479;
            this.splitContainer1.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(479, 539);
            this.webBrowser1.TabIndex = 0;
            // 
            // AdDeleteButton
            // 
            this.AdDeleteButton.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AdDeleteButton.Location = new Point(326, 6);
            this.AdDeleteButton.Name = "AdDeleteButton";
            this.AdDeleteButton.Size = new Size(147, 37);
            this.AdDeleteButton.TabIndex = 45;
            this.AdDeleteButton.Text = "Anzeige entfernen";
            this.AdDeleteButton.UseVisualStyleBackColor = true;
            this.AdDeleteButton.Click += new EventHandler(this.AdDeleteButton_Click);
            // 
            // ObituaryComboBox
            // 
            this.ObituaryComboBox.FormattingEnabled = true;
            this.ObituaryComboBox.Location = new Point(91, 422);
            this.ObituaryComboBox.Name = "ObituaryComboBox";
            this.ObituaryComboBox.Size = new Size(121, 21);
            this.ObituaryComboBox.TabIndex = 44;
            // 
            // AnlassLabel
            // 
            this.AnlassLabel.AutoSize = true;
            this.AnlassLabel.Location = new Point(46, 427);
            this.AnlassLabel.Name = "AnlassLabel";
            this.AnlassLabel.Size = new Size(38, 13);
            this.AnlassLabel.TabIndex = 43;
            this.AnlassLabel.Text = "Anlass";
            // 
            // btnSetTodayDate
            // 
            this.btnSetTodayDate.Location = new Point(293, 247);
            this.btnSetTodayDate.Name = "btnSetTodayDate";
            this.btnSetTodayDate.Size = new Size(75, 23);
            this.btnSetTodayDate.TabIndex = 42;
            this.btnSetTodayDate.Text = "Heute";
            this.btnSetTodayDate.UseVisualStyleBackColor = true;
            this.btnSetTodayDate.Click += new EventHandler(this.btnSetTodayDate_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(393, 453);
            this.button1.Name = "button1";
            this.button1.Size = new Size(73, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "übernehmen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btnSwitchName
            // 
            this.btnSwitchName.Location = new Point(333, 64);
            this.btnSwitchName.Name = "btnSwitchName";
            this.btnSwitchName.Size = new Size(68, 46);
            this.btnSwitchName.TabIndex = 41;
            this.btnSwitchName.Text = "Tauschen";
            this.btnSwitchName.UseVisualStyleBackColor = true;
            // 
            // btnDatenUebernehmen
            // 
            this.btnDatenUebernehmen.Location = new Point(307, 515);
            this.btnDatenUebernehmen.Name = "btnDatenUebernehmen";
            this.btnDatenUebernehmen.Size = new Size(112, 23);
            this.btnDatenUebernehmen.TabIndex = 40;
            this.btnDatenUebernehmen.Text = "Daten übernehmen";
            this.btnDatenUebernehmen.UseVisualStyleBackColor = true;
            // 
            // listBox_DBMems
            // 
            this.listBox_DBMems.FormattingEnabled = true;
            this.listBox_DBMems.Location = new Point(17, 453);
            this.listBox_DBMems.Name = "listBox_DBMems";
            this.listBox_DBMems.Size = new Size(370, 56);
            this.listBox_DBMems.TabIndex = 39;
            // 
            // cbx_Unvollständig
            // 
            this.cbx_Unvollständig.AutoSize = true;
            this.cbx_Unvollständig.Location = new Point(91, 393);
            this.cbx_Unvollständig.Name = "cbx_Unvollständig";
            this.cbx_Unvollständig.Size = new Size(90, 17);
            this.cbx_Unvollständig.TabIndex = 14;
            this.cbx_Unvollständig.Text = "Unvollständig";
            this.cbx_Unvollständig.UseVisualStyleBackColor = true;
            // 
            // tbx_DateOfJubilee
            // 
            this.tbx_DateOfJubilee.Location = new Point(91, 251);
            this.tbx_DateOfJubilee.Mask = "00/00/0000";
            this.tbx_DateOfJubilee.Name = "tbx_DateOfJubilee";
            this.tbx_DateOfJubilee.Size = new Size(100, 20);
            this.tbx_DateOfJubilee.TabIndex = 9;
            this.tbx_DateOfJubilee.ValidatingType = typeof(DateTime);
            this.tbx_DateOfJubilee.TextChanged += new EventHandler(this.tbx_BirthDay_TextChanged);
            // 
            // cbx_BirthDayFromPDF
            // 
            this.cbx_BirthDayFromPDF.AutoSize = true;
            this.cbx_BirthDayFromPDF.Enabled = false;
            this.cbx_BirthDayFromPDF.Location = new Point(207, 251);
            this.cbx_BirthDayFromPDF.Name = "cbx_BirthDayFromPDF";
            this.cbx_BirthDayFromPDF.Size = new Size(67, 17);
            this.cbx_BirthDayFromPDF.TabIndex = 33;
            this.cbx_BirthDayFromPDF.Text = "aus PDF";
            this.cbx_BirthDayFromPDF.UseVisualStyleBackColor = true;
            // 
            // tbx_Erschienen
            // 
            this.tbx_Erschienen.Location = new Point(91, 350);
            this.tbx_Erschienen.Name = "tbx_Erschienen";
            this.tbx_Erschienen.Size = new Size(236, 20);
            this.tbx_Erschienen.TabIndex = 13;
            // 
            // lbl_Erschienen
            // 
            this.lbl_Erschienen.AutoSize = true;
            this.lbl_Erschienen.Location = new Point(23, 352);
            this.lbl_Erschienen.Name = "lbl_Erschienen";
            this.lbl_Erschienen.Size = new Size(60, 13);
            this.lbl_Erschienen.TabIndex = 31;
            this.lbl_Erschienen.Text = "Erschienen";
            this.lbl_Erschienen.TextAlign = ContentAlignment.TopRight;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new Point(252, 388);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new Size(75, 23);
            this.btn_Save.TabIndex = 15;
            this.btn_Save.Text = "Speichern";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            // 
            // tbx_Ort
            // 
            this.tbx_Ort.Location = new Point(91, 324);
            this.tbx_Ort.Name = "tbx_Ort";
            this.tbx_Ort.Size = new Size(236, 20);
            this.tbx_Ort.TabIndex = 12;
            this.tbx_Ort.TextChanged += new EventHandler(this.tbx_Ort_TextChanged);
            // 
            // lbl_Ort
            // 
            this.lbl_Ort.AutoSize = true;
            this.lbl_Ort.Location = new Point(63, 327);
            this.lbl_Ort.Name = "lbl_Ort";
            this.lbl_Ort.Size = new Size(21, 13);
            this.lbl_Ort.TabIndex = 24;
            this.lbl_Ort.Text = "Ort";
            this.lbl_Ort.TextAlign = ContentAlignment.TopRight;
            // 
            // tbx_Plz
            // 
            this.tbx_Plz.Location = new Point(91, 298);
            this.tbx_Plz.Name = "tbx_Plz";
            this.tbx_Plz.Size = new Size(236, 20);
            this.tbx_Plz.TabIndex = 11;
            // 
            // lbl_Plz
            // 
            this.lbl_Plz.AutoSize = true;
            this.lbl_Plz.Location = new Point(24, 301);
            this.lbl_Plz.Name = "lbl_Plz";
            this.lbl_Plz.Size = new Size(60, 13);
            this.lbl_Plz.TabIndex = 22;
            this.lbl_Plz.Text = "Postleitzahl";
            this.lbl_Plz.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl_GeborenAm
            // 
            this.lbl_GeborenAm.AutoSize = true;
            this.lbl_GeborenAm.Location = new Point(19, 249);
            this.lbl_GeborenAm.Name = "lbl_GeborenAm";
            this.lbl_GeborenAm.Size = new Size(68, 13);
            this.lbl_GeborenAm.TabIndex = 18;
            this.lbl_GeborenAm.Text = "Jubiläumstag";
            this.lbl_GeborenAm.TextAlign = ContentAlignment.TopRight;
            // 
            // tbx_Geborene
            // 
            this.tbx_Geborene.Location = new Point(91, 220);
            this.tbx_Geborene.Name = "tbx_Geborene";
            this.tbx_Geborene.Size = new Size(236, 20);
            this.tbx_Geborene.TabIndex = 8;
            // 
            // lbl_Geborene
            // 
            this.lbl_Geborene.AutoSize = true;
            this.lbl_Geborene.Location = new Point(30, 223);
            this.lbl_Geborene.Name = "lbl_Geborene";
            this.lbl_Geborene.Size = new Size(54, 13);
            this.lbl_Geborene.TabIndex = 16;
            this.lbl_Geborene.Text = "Geborene";
            this.lbl_Geborene.TextAlign = ContentAlignment.TopRight;
            // 
            // tbx_Namenszusatz
            // 
            this.tbx_Namenszusatz.Location = new Point(91, 194);
            this.tbx_Namenszusatz.Name = "tbx_Namenszusatz";
            this.tbx_Namenszusatz.Size = new Size(236, 20);
            this.tbx_Namenszusatz.TabIndex = 7;
            // 
            // lbl_Namenszusatz
            // 
            this.lbl_Namenszusatz.AutoSize = true;
            this.lbl_Namenszusatz.Location = new Point(8, 194);
            this.lbl_Namenszusatz.Name = "lbl_Namenszusatz";
            this.lbl_Namenszusatz.Size = new Size(76, 13);
            this.lbl_Namenszusatz.TabIndex = 14;
            this.lbl_Namenszusatz.Text = "Namenszusatz";
            this.lbl_Namenszusatz.TextAlign = ContentAlignment.TopRight;
            // 
            // tbx_Beruf
            // 
            this.tbx_Beruf.Location = new Point(91, 168);
            this.tbx_Beruf.Name = "tbx_Beruf";
            this.tbx_Beruf.Size = new Size(236, 20);
            this.tbx_Beruf.TabIndex = 6;
            // 
            // lbl_Beruf
            // 
            this.lbl_Beruf.AutoSize = true;
            this.lbl_Beruf.Location = new Point(52, 168);
            this.lbl_Beruf.Name = "lbl_Beruf";
            this.lbl_Beruf.Size = new Size(32, 13);
            this.lbl_Beruf.TabIndex = 12;
            this.lbl_Beruf.Text = "Beruf";
            this.lbl_Beruf.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl_AkaGrad
            // 
            this.lbl_AkaGrad.AutoSize = true;
            this.lbl_AkaGrad.Location = new Point(23, 142);
            this.lbl_AkaGrad.Name = "lbl_AkaGrad";
            this.lbl_AkaGrad.Size = new Size(61, 13);
            this.lbl_AkaGrad.TabIndex = 10;
            this.lbl_AkaGrad.Text = "Akad. Grad";
            this.lbl_AkaGrad.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl_Kurzname
            // 
            this.lbl_Kurzname.AutoSize = true;
            this.lbl_Kurzname.Location = new Point(30, 116);
            this.lbl_Kurzname.Name = "lbl_Kurzname";
            this.lbl_Kurzname.Size = new Size(54, 13);
            this.lbl_Kurzname.TabIndex = 8;
            this.lbl_Kurzname.Text = "Kurzname";
            this.lbl_Kurzname.TextAlign = ContentAlignment.TopRight;
            // 
            // tbx_Nachname
            // 
            this.tbx_Nachname.Location = new Point(91, 90);
            this.tbx_Nachname.Name = "tbx_Nachname";
            this.tbx_Nachname.Size = new Size(236, 20);
            this.tbx_Nachname.TabIndex = 3;
            // 
            // lbl_Nachname
            // 
            this.lbl_Nachname.AutoSize = true;
            this.lbl_Nachname.Location = new Point(25, 90);
            this.lbl_Nachname.Name = "lbl_Nachname";
            this.lbl_Nachname.Size = new Size(59, 13);
            this.lbl_Nachname.TabIndex = 2;
            this.lbl_Nachname.Text = "Nachname";
            this.lbl_Nachname.TextAlign = ContentAlignment.TopRight;
            // 
            // tbx_Vorname
            // 
            this.tbx_Vorname.Location = new Point(91, 64);
            this.tbx_Vorname.Name = "tbx_Vorname";
            this.tbx_Vorname.Size = new Size(236, 20);
            this.tbx_Vorname.TabIndex = 2;
            // 
            // lbl_Vorname
            // 
            this.lbl_Vorname.AutoSize = true;
            this.lbl_Vorname.Location = new Point(35, 64);
            this.lbl_Vorname.Name = "lbl_Vorname";
            this.lbl_Vorname.Size = new Size(49, 13);
            this.lbl_Vorname.TabIndex = 0;
            this.lbl_Vorname.Text = "Vorname";
            this.lbl_Vorname.TextAlign = ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_UnknownObi);
            this.groupBox2.Controls.Add(this.treeView1);
            this.groupBox2.Controls.Add(this.listBoxObis);
            this.groupBox2.Location = new Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(170, 597);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Verstorbene";
            // 
            // lbl_UnknownObi
            // 
            this.lbl_UnknownObi.AutoSize = true;
            this.lbl_UnknownObi.Location = new Point(7, 380);
            this.lbl_UnknownObi.Name = "lbl_UnknownObi";
            this.lbl_UnknownObi.Size = new Size(97, 13);
            this.lbl_UnknownObi.TabIndex = 2;
            this.lbl_UnknownObi.Text = "Unzugeordnete TA";
            // 
            // treeView1
            // 
            this.treeView1.Location = new Point(6, 22);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new Size(158, 351);
            this.treeView1.TabIndex = 1;
            // 
            // listBoxObis
            // 
            this.listBoxObis.FormattingEnabled = true;
            this.listBoxObis.Location = new Point(6, 405);
            this.listBoxObis.Name = "listBoxObis";
            this.listBoxObis.ScrollAlwaysVisible = true;
            this.listBoxObis.Size = new Size(158, 186);
            this.listBoxObis.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rtb_Instructions);
            this.groupBox1.Location = new Point(1163, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(225, 558);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Besonderheiten";
            // 
            // rtb_Instructions
            // 
            this.rtb_Instructions.BackColor = SystemColors.Control;
            this.rtb_Instructions.BorderStyle = BorderStyle.None;
            this.rtb_Instructions.Location = new Point(6, 19);
            this.rtb_Instructions.Name = "rtb_Instructions";
            this.rtb_Instructions.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.rtb_Instructions.Size = new Size(213, 533);
            this.rtb_Instructions.TabIndex = 0;
            this.rtb_Instructions.Text = "";
            // 
            // GwDatenAufbereitungsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1400, 612);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_XML2Schreiben);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "GwDatenAufbereitungsForm";
            this.Text = "GWDatenAufbereitungsForm";
            this.FormClosing += new FormClosingEventHandler(this.OnCloseForm);
            this.groupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Item type for the occasion combo box: Text is shown to the user and Value holds the type
        /// id, or an empty string for the placeholder.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }

            public string Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Signature used by HzAufbereitetEvent; the args carry the imported ad array.
        /// </summary>
        public delegate void TAAufbereitetEventHandler(object sender, TAAufbereitetEventArgs a);
    }
}
