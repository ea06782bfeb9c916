/*
 * Drives a two-step import of death notices from a ZIP archive. The first button lets the user
 * pick a .zip file, hands its path to a new ObituaryImporter, and enables the second button when
 * unpacking reports success. The second button reads the manifest XML from the importer's extract
 * folder and fills one ObituaryEntry per entry from its child elements and keyed attribute
 * elements. Each entry is shown modally in a ValidateObituaryForm, and the importer's
 * ImportObituarys runs once all of them are closed. The importer in _obi is the state the two
 * steps share, so unpacking must come before validation.
 */
using System;
using System.Windows.Forms;
using ImportApp.Global_Classes;

namespace TraueranzeigenImporter
{
    /// <summary>
    /// Form that imports a ZIP of death notices, opens one review window per notice listed in the
    /// manifest and then brings the notices into the portal.
    /// </summary>
    public class ImportZipForm : Form
    {
        private OpenFileDialog openFileDialog1;
        private Button btnOpenZipFile;
        private TextBox textBox1;
        private Button btnUnzip;
        private TextBox textBox2;
        /// <summary>
        /// Replaced on each confirmed file choice; validation reads its extractZipFolder and
        /// xmlFileName.
        /// </summary>
        private ObituaryImporter _obi;
        private System.ComponentModel.IContainer components = null;
        private readonly string _strSWVersionNr = "0.1 Beta 1";
        public ImportZipForm()
        {
            InitializeComponent();
            // The title joins company, product, assembly version and this build label with no
            // separators between them.
            this.Text = Application.CompanyName + Application.ProductName + Application.ProductVersion + _strSWVersionNr;
            // Stays disabled until a ZIP has been unpacked, so ValidateObituaryEntries is not
            // reached while _obi is still null.
            btnUnzip.Enabled = false;
            // The filter string is the display text, a bar, then the file pattern, so only .zip
            // files are offered.
            openFileDialog1.Filter = "Zip-Dateien|*.zip";
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from
            // the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            openFileDialog1 = new OpenFileDialog();
            btnOpenZipFile = new Button();
            textBox1 = new TextBox();
            btnUnzip = new Button();
            textBox2 = new TextBox();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnOpenZipFile
            // 
            btnOpenZipFile.Location = new System.Drawing.Point(13, 13);
            btnOpenZipFile.Name = "btnOpenZipFile";
            btnOpenZipFile.Size = new System.Drawing.Size(142, 23);
            btnOpenZipFile.TabIndex = 1;
            btnOpenZipFile.Text = "Zip Datei auswählen";
            btnOpenZipFile.UseVisualStyleBackColor = true;
            btnOpenZipFile.Click += new EventHandler(btnOpenZipFile_Click);
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(12, 45);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(259, 20);
            textBox1.TabIndex = 0;
            // 
            // btnUnzip
            // 
            btnUnzip.Location = new System.Drawing.Point(13, 71);
            btnUnzip.Name = "btnUnzip";
            btnUnzip.Size = new System.Drawing.Size(142, 23);
            btnUnzip.TabIndex = 2;
            btnUnzip.Text = "Validierung starten";
            btnUnzip.UseVisualStyleBackColor = true;
            btnUnzip.Click += new EventHandler(btnUnzip_Click);
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(13, 101);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(258, 20);
            textBox2.TabIndex = 3;
            // 
            // ImportZipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 156);
            this.Controls.Add(textBox2);
            this.Controls.Add(btnUnzip);
            this.Controls.Add(btnOpenZipFile);
            this.Controls.Add(textBox1);
            this.Name = "ImportZipForm";
            this.Text = "ImportZipForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOpenZipFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName;
                // A fresh importer replaces any earlier one, so the next validation works on the
                // most recently chosen archive.
                _obi = new ObituaryImporter();
                // importZipFile reports success as a bool. On false the user sees an error and the
                // button is not enabled here.
                if (!_obi.importZipFile(textBox1.Text))
                {
                    MessageBox.Show("Fehler beim Entpacken der ZIP-Datei");

                }
                else
                {
                    MessageBox.Show("Erfolgreiches Entpacken der ZIP-Datei");
                    btnUnzip.Enabled = true;
                }

            }
        }

        private void btnUnzip_Click(object sender, EventArgs e)
        {
            ValidateObituaryEntries();

        }

        /// <summary>
        /// Loads the manifest from the extract folder, builds an ObituaryEntry for each entry node,
        /// shows each one for review, then imports them.
        /// </summary>
        private void ValidateObituaryEntries()
        {
            System.Xml.XmlDocument _xmlDoc = new System.Xml.XmlDocument();
            // The manifest path is the extract folder and the manifest file name joined by plain
            // string concatenation.
            if (System.IO.File.Exists(_obi.extractZipFolder + _obi.xmlFileName))
            {
                _xmlDoc.Load(_obi.extractZipFolder + _obi.xmlFileName);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Es wurde keine xml Datei beim Import gefunden.");
                // Returns after telling the user, so no review windows open.
                return;
            }

            // The outer loop walks the document's top-level nodes and the inner loop treats each
            // of their children as one notice. An XML declaration has no children, so it adds no
            // entries.
            foreach (System.Xml.XmlNode entries in _xmlDoc.ChildNodes)
                foreach (System.Xml.XmlNode entry in entries.ChildNodes)
                {
                    // Fields whose element is missing from the entry keep their default value.
                    var oe = new ObituaryEntry();
                    foreach (System.Xml.XmlNode node in entry.ChildNodes)
                    {
                        // Element names are compared case-sensitively and ordinally against the
                        // ObituaryEntry constants. Unknown element names are skipped.
                        if (node.Name.Equals(ObituaryEntry.SOURCE_CONST))
                        {
                            oe.source = node.InnerText;
                        }
                        else if (node.Name.Equals(ObituaryEntry.IMAGE_CONST))
                        {
                            oe.image = node.InnerText;
                        }
                        else if (node.Name.Equals(ObituaryEntry.EXTID_CONST))
                        {
                            oe.extid = node.InnerText;
                        }
                        else if (node.Name.Equals(ObituaryEntry.ATTRIBUTE_CONST))
                        {
                            // Attribute elements are told apart by their key attribute, so each
                            // one needs a key. A key matching none of the constants is ignored.
                            if (node.Attributes["key"].Value.Equals(ObituaryEntry.ODBASERUBRIK_CONST))
                            {
                                oe.od_base_rubrik = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.ODBASEUNIT_CONST))
                            {
                                oe.od_base_bunit = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.ODBASEDATEPUBLISHED_CONST))
                            {
                                oe.od_base_date_published = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_FIRSTNAME_CONST))
                            {
                                oe.od_deceased_firstname = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_LASTNAME_CONST))
                            {
                                oe.od_deceased_lastname = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_ZIP_CONST))
                            {
                                oe.od_deceased_zip = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_LFD_CONST))
                            {
                                oe.od_lfd = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_BIRTHCITY_CONST))
                            {
                                oe.od_deceased_birthcity = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_BIRTHDAY_CONST))
                            {
                                oe.od_deceased_birthday = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_BIRTHNAME_CONST))
                            {
                                oe.od_deceased_birthName = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_DAYOFDEATH_CONST))
                            {
                                oe.od_deceased_dayofdeath = node.InnerText;
                            }
                            else if (node.Attributes["key"].Value.Equals(ObituaryEntry.OD_DECEASED_DEATHCITY_CONST))
                            {
                                oe.od_deceased_deathcity = node.InnerText;
                            }
                        }
                        
                    }

                    // The PDF path swaps ".eps" for ".pdf" in the image name, so "a.eps" becomes
                    // "a.pdf" under the extract folder. This needs the image element to be
                    // present.
                    ValidateObituaryForm validationForm = new ValidateObituaryForm
                    {
                        StrPDFFilePath = _obi.extractZipFolder + oe.image.Replace(".eps", ".pdf"),
                        ObituaryEntryObject = oe
                    };
                    // ShowDialog blocks until the review window closes, so notices are reviewed
                    // one at a time in manifest order.
                    validationForm.ShowDialog();
                }

            // Once every entry is validated, the same importer that unpacked the ZIP brings its
            // notices into the portal.
            _obi.ImportObituarys(_obi.xmlFileName);
        }
    }
}
