/*
 * Shows one manifest entry for checking: on Load its values fill a two-column table as label and
 * read-only text box pairs, and the browser is pointed at the PDF. Both properties are read only
 * in Load, so they must be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using ImportApp.Global_Classes;

namespace TraueranzeigenImporter
{
    /// <summary>
    /// Review window for one manifest entry of an import ZIP: the notice PDF beside the values
    /// read for it. ImportZipForm shows one per entry, modally; "Weiter" closes it.
    /// </summary>
    class ValidateObituaryForm : Form
    {
        private WebBrowser webBrowser1;
        private TableLayoutPanel tableFields;
        private Button btnWeiter;

        public string StrPDFFilePath { get; set; }
        public ObituaryEntry ObituaryEntryObject { get; set; }

        public ValidateObituaryForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            webBrowser1 = new WebBrowser();
            tableFields = new TableLayoutPanel();
            btnWeiter = new Button();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Name = "webBrowser1";
            // 
            // tableFields
            // 
            tableFields.ColumnCount = 2;
            tableFields.Dock = DockStyle.Right;
            tableFields.Name = "tableFields";
            tableFields.Width = 360;
            // 
            // btnWeiter
            // 
            btnWeiter.Dock = DockStyle.Bottom;
            btnWeiter.Name = "btnWeiter";
            btnWeiter.Text = "Weiter";
            btnWeiter.DialogResult = DialogResult.OK;
            // 
            // ValidateObituaryForm
            // 
            this.AcceptButton = btnWeiter;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(webBrowser1);
            this.Controls.Add(tableFields);
            this.Controls.Add(btnWeiter);
            this.Name = "ValidateObituaryForm";
            this.Text = "Traueranzeige validieren";
            this.Load += new EventHandler(ValidateObituaryForm_Load);
            this.ResumeLayout(false);
        }

        private void ValidateObituaryForm_Load(object sender, EventArgs e)
        {
            ObituaryEntry oe = ObituaryEntryObject;
            // A null ObituaryEntryObject throws here, before any field is added; a null member
            // value just leaves its text box empty.
            this.Text = "Traueranzeige validieren: " + oe.extid;
            AddField("Vorname", oe.od_deceased_firstname);
            AddField("Nachname", oe.od_deceased_lastname);
            AddField("Geburtsname", oe.od_deceased_birthName);
            AddField("Geboren", oe.od_deceased_birthday);
            AddField("Geburtsort", oe.od_deceased_birthcity);
            AddField("Gestorben", oe.od_deceased_dayofdeath);
            AddField("Sterbeort", oe.od_deceased_deathcity);
            AddField("PLZ", oe.od_deceased_zip);
            AddField("Erschienen", oe.od_base_date_published);
            AddField("Rubrik", oe.od_base_rubrik);
            AddField("Ausgabe", oe.od_base_bunit);
            AddField("Lfd. Nr.", oe.od_lfd);
            AddField("Quelle", oe.source);
            AddField("Bild", oe.image);
            try
            {
                // new Uri needs an absolute path; under Mono the browser stays blank.
                webBrowser1.Url = new Uri(StrPDFFilePath);
            }
            catch (Exception ex)
            {
                // A null or relative path lands here too, so the form still opens with all fields
                // filled and an empty browser.
                IFLogger.logError("ValidateObituaryForm PDF " + StrPDFFilePath + ": " + ex.Message, false);
            }
        }

        private void AddField(string strLabel, string strValue)
        {
            // Label first, then text box: with two columns the table fills each row in the order
            // controls are added, so swapping these calls would put the values in the label
            // column.
            tableFields.Controls.Add(new Label { Text = strLabel, AutoSize = true });
            tableFields.Controls.Add(new TextBox { Text = strValue, ReadOnly = true, Width = 250 });
        }
    }
}
