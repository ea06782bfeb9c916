/*
 * Main window of the import tool. It lists the configuration objects passed to its constructor,
 * lets the user narrow that list by type buttons and an ID text box, and builds import buttons for
 * the selected entry. Those buttons collect a data folder or file and then raise StartImportEvent.
 * A download folder is kept as the whole text of a small conf file: ReadConf reads it once in the
 * constructor and WriteConf rewrites it whenever the user picks a new folder. Most settings
 * windows run modally while this form is hidden, and one of their close events makes it visible
 * again. Closing asks for confirmation and, for user, task-manager or shutdown closes, kills the
 * process.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ImportApp;
using DRAROVIO.Anzeigen.DataLayer;
using DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.DRAROVIO.Anzeigen.Business.Controller;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.DRAROVIO.Anzeigen.Views;
using ImportApp.Forms;

namespace DRAROVIO.Anzeigen.Views
{
    public class StartUpForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Subscribers of StartImportEvent must match this signature. The date arrives as a
        /// separate string argument next to the event args, and OnRaiseStartImportEvent always
        /// fills it from this form's publishDate property.
        /// </summary>
        public delegate void StartImportEventHandler(object sender, StartImportEventArgs startImportEventArgs, string publishDate);

        /// <summary>
        /// Raised only through OnRaiseStartImportEvent, after b1_Click or b3_Click has resolved a
        /// data path. With no subscriber, an import button click ends without visible effect beyond
        /// the dialogs it showed.
        /// </summary>
        public event StartImportEventHandler StartImportEvent;

        /// <summary>
        /// Holds the download folder as its entire text, with no newline. WriteConf recreates it
        /// and ReadConf reads it back.
        /// </summary>
        private readonly string conFile = @"c:\dontDelete\start.conf";
        /// <summary>
        /// Download folder shared by the FTP dialogs and the import buttons. It stays empty until
        /// ReadConf finds the conf file or the user picks a folder. Import paths are built as this
        /// value plus a backslash plus the config's FtpFolder.
        /// </summary>
        private string _folderPath = string.Empty;
        /// <summary>
        /// Directory that WriteConf creates when it is missing, so that the conf file inside it can
        /// be written.
        /// </summary>
        private readonly string root = @"c:\dontDelete";
        /// <summary>
        /// This file never assigns it. b1_Click hands the form to DatePickerForm.setData before
        /// reading it, and the ID 37 branch expects a string of at least ten characters.
        /// </summary>
        public string publishDate { get; set; }

        /// <summary>
        /// The unfiltered list from the constructor. FilterLhList always filters from this list, so
        /// entries hidden by one filter come back when the filter changes or is reset. Its elements
        /// are cast to LHConfig when filtering.
        /// </summary>
        private readonly ArrayList _aryConfigs;
        /// <summary>
        /// Version text shown in the window title: either four dotted deployment version parts or a
        /// fixed word when the app is not network-deployed.
        /// </summary>
        private readonly string _strVersion;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bound either to _aryConfigs or to a filtered List&lt;LHConfig&gt;. Its SelectedItem is
        /// the config that every import button and the portal button act on, read at click time.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_LH;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fTPEinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fTPDownloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionsinfosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSEinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem benutzerEinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pDFGrößenEinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ePS2PDFEinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem besonderheitenEinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statistikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portraifotosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prominentenToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Label labelLhHeader;
        /// <summary>
        /// Receives the per-entry buttons built in listBox_LH_SelectedIndexChanged. It is emptied
        /// on each new selection and on each filter change.
        /// </summary>
        private System.Windows.Forms.Panel panelLhFunctions;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoToPortalUrl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFilterTr;
        private System.Windows.Forms.ToolStripButton toolStripButtonFilterHz;
        private System.Windows.Forms.ToolStripButton toolStripButtonFilterBa;
        private System.Windows.Forms.ToolStripButton toolStripButtonFilterGw;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxFilterLhId;
        private System.Windows.Forms.ToolStripButton toolStripButtonResetFilter;
        /// <summary>
        /// Hidden by InitializeComponent. StartUpForm_Load shows it only for a few configured user
        /// names.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;

        /// <summary>
        /// aryConfigs may be null or empty. In that case the list stays unbound, the download
        /// folder is not read, and the FTP and download-folder menu items get no Click handler, so
        /// clicking them does nothing.
        /// </summary>
        public StartUpForm(ArrayList aryConfigs)
        {
            InitializeComponent();
            // Mono lays a tool strip text box out 0 pixels wide; the designer's width of 50 is kept here.
            toolStripTextBoxFilterLhId.TextBox.MinimumSize = new System.Drawing.Size(50, 0);
            // The Prominente top-level item stays in the menu only when the setting equals exactly
            // the string "true"; any other value, including "True", removes it.
            if (ImportApp.Properties.Settings.Default.ShowProminent != "true")
            {
                menuStrip1.Items.Remove(prominentenToolStripMenuItem);
            }

            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                _strVersion = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.Major.ToString()
                                + "." + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.Minor.ToString()
                                + "." + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.Build.ToString()
                                + "." + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.Revision.ToString();
            }
            else
            {
                // Outside a network deployment, the title gets this fixed word instead of a
                // number.
                _strVersion = "Debugging";
            }

            // Title is company name, product name and version, separated by single spaces.
            this.Text = System.Windows.Forms.Application.CompanyName + " " + System.Windows.Forms.Application.ProductName + " " + _strVersion;

            _aryConfigs = aryConfigs;

            // Binding, selection handling and the FTP menu handlers are set up only when at least
            // one config exists.
            if (null != _aryConfigs && _aryConfigs.Count > 0)
            {
                // The handler is attached after binding, so the selection that binding makes on
                // its own builds no buttons.
                listBox_LH.DataSource = _aryConfigs;
                listBox_LH.SelectedIndexChanged += new EventHandler(listBox_LH_SelectedIndexChanged);
                // Clearing the selection runs the handler, which disables the portal button and
                // returns early, so the window opens with no entry chosen and an empty function
                // panel.
                listBox_LH.SelectedIndex = -1;

                // Header shows the number of listed entries in parentheses. FilterLhList rewrites
                // it after every filter change.
                labelLhHeader.Text = string.Format("Lizenznehmer ({0})", listBox_LH.Items.Count);


                // These three items are wired here rather than in InitializeComponent, which is
                // why they stay inert when the constructor gets no configs.
                this.fTPEinstellungenToolStripMenuItem.Click += new EventHandler(fTPEinstellungenToolStripMenuItem_Click);
                this.fTPDownloadToolStripMenuItem.Click += new EventHandler(fTPDownloadToolStripMenuItem_Click);
                this.toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click);
                // Loads the stored download folder, or an empty string when no conf file exists
                // yet.
                this._folderPath = ReadConf();
            }

            // The FormClosing handler covers every way the window closes, including
            // Application.Exit from the Beenden menu item.
            this.FormClosing += new FormClosingEventHandler(StartUpForm_FormClosing);
        }

        /// <summary>
        /// Cancel in the confirmation box sets e.Cancel and keeps the form open. On OK, only the
        /// three listed close reasons reach Process.Kill. A close from Application.Exit arrives
        /// with CloseReason.ApplicationExitCall and finishes through the normal shutdown path.
        /// </summary>
        void StartUpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Import-Tool wirklich schließen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                // The single | on bools evaluates all three comparisons but gives the same result
                // as ||.
                if (e.CloseReason == CloseReason.TaskManagerClosing | e.CloseReason == CloseReason.UserClosing | e.CloseReason == CloseReason.WindowsShutDown)
                {
                    // Kill ends the process at once, so nothing after this point, including other
                    // FormClosing subscribers or disposal, gets to run.
                    Process.GetCurrentProcess().Kill();
                }

            }
        }

        /// <summary>
        /// Handler of the Download-Verzeichnis item. The FTP handlers also call it through
        /// PerformClick when no folder is stored. Cancelling keeps the previous _folderPath and
        /// leaves the conf file untouched.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            // The picker is preselected with the stored folder only when that folder still exists;
            // otherwise it opens at its own default.
            if (this._folderPath != string.Empty)
            {
                if (Directory.Exists(this._folderPath))
                {
                    fb.SelectedPath = this._folderPath;
                }
            }

            // ShowDialog blocks until the user closes the picker.
            DialogResult rd = fb.ShowDialog();
            if (rd == DialogResult.OK)
            {
                this._folderPath = fb.SelectedPath;
                // Persisting right after the choice means the next start's ReadConf returns this
                // same path.
                WriteConf();
            }

        }

        /// <summary>
        /// Writes _folderPath as the only content of the conf file, creating the root directory
        /// first because StreamWriter cannot create missing directories.
        /// </summary>
        private void WriteConf()
        {
            // Without this, StreamWriter throws DirectoryNotFoundException on a machine where the
            // directory was never made.
            if (!Directory.Exists(root))
            {
                Directory.CreateDirectory(root);
            }
            // Deleting first means the file afterwards holds only the new path.
            if (File.Exists(conFile))
            {
                File.Delete(conFile);
            }
            // Write rather than WriteLine, so no line break is added and ReadConf returns exactly
            // the path.
            var x = new StreamWriter(conFile);
            x.Write(this._folderPath);
            x.Close();
        }

        /// <summary>
        /// Returns the whole file content as UTF-8 text, or an empty string when the file does not
        /// exist. Any whitespace or line break added by hand to the file stays part of the returned
        /// path.
        /// </summary>
        private string ReadConf()
        {
            if (File.Exists(conFile))
            {
                string strDownloadFolder = string.Empty;
                var x = new StreamReader(conFile, Encoding.UTF8);
                // ReadToEnd takes everything, so the file must contain the path and nothing else.
                strDownloadFolder = x.ReadToEnd();
                x.Close();
                return strDownloadFolder;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Opens the FTP download dialog with the full config list and the download folder. When no
        /// folder is stored, the folder picker runs first. If it is cancelled too, FtpDownload
        /// receives an empty path.
        /// </summary>
        private void fTPDownloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ftpDown = new FtpDownload();
            // Unlike fTPEinstellungenToolStripMenuItem_Click, this check does not test for null.
            // ReadConf and the picker only ever store strings here.
            if (this._folderPath == string.Empty)
            {
                this.toolStripMenuItem1.PerformClick();
            }

            // setData runs after the possible PerformClick, so it receives the folder just chosen
            // rather than the stale empty value.
            ftpDown.setData(this._aryConfigs, this._folderPath);
            // The main form hides while the modal FTP dialog runs.
            this.Visible = false;
            // Visibility comes back through ftpDown's Disposed event here, not through FormClosing
            // as in the other dialogs.
            ftpDown.Disposed += new EventHandler(ftpDown_Disposed);

            ftpDown.ShowDialog();

            
        }

        private void ftpDown_Disposed(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// Same flow as the FTP download item: make sure a download folder is set, pass it with the
        /// config list to FtpEinstellungen, hide this form, and show the dialog modally.
        /// </summary>
        private void fTPEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FtpEinstellungen fte = new FtpEinstellungen();
            
            // Null and empty are both treated as not set; | evaluates both sides, so the order of
            // the tests does not matter here.
            if (this._folderPath == null | this._folderPath == string.Empty)
            {
                this.toolStripMenuItem1.PerformClick();
            }

            // createElements is called after the optional folder pick, so the dialog sees the
            // current _folderPath.
            fte.createElements(this._aryConfigs, this._folderPath);
            // Subscribed before hiding, so closing the dialog in any way brings the main form
            // back.
            fte.FormClosing += new FormClosingEventHandler(reactivateMainForm);
            this.Visible = false;

            // Fenster anzeigen
            fte.ShowDialog();
        }

        /// <summary>
        /// Shows the GS settings dialog modally while this form is hidden. The catch block rethrows
        /// unchanged, so exceptions reach the caller exactly as if there were no try.
        /// </summary>
        private void gSEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog instance per click, so no state carries over between openings.
                GSEinstellungen ge = new GSEinstellungen();

                ge.FormClosing += new FormClosingEventHandler(reactivateMainForm);
                this.Visible = false;

                // Fenster anzeigen
                ge.ShowDialog();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the user settings dialog with the shared hide-and-restore pattern: subscribe
        /// reactivateMainForm, hide, then ShowDialog.
        /// </summary>
        private void benutzerEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserEinstellungen vue = new UserEinstellungen();

            vue.FormClosing += new FormClosingEventHandler(reactivateMainForm);
            this.Visible = false;

            // Fenster anzeigen
            vue.ShowDialog();
        }

        /// <summary>
        /// Shows the PDF size settings dialog with the same hide-and-restore pattern.
        /// </summary>
        private void pDFGrößenEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShrinkSizeEinstellungen sse = new ShrinkSizeEinstellungen();

            sse.FormClosing += new FormClosingEventHandler(reactivateMainForm);
            this.Visible = false;

            // Fenster anzeigen
            sse.ShowDialog();
        }

        /// <summary>
        /// Shows the EPS-to-PDF settings dialog with the same pattern. The local name is reused
        /// from the previous handler, but the instance is a different dialog type.
        /// </summary>
        private void ePS2PDFEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EPS2PDFEinstellungen sse = new EPS2PDFEinstellungen();

            sse.FormClosing += new FormClosingEventHandler(reactivateMainForm);
            this.Visible = false;

            // Fenster anzeigen
            sse.ShowDialog();
        }


        /// <summary>
        /// Shared close handler of the settings dialogs. Its EventArgs parameter lets it be wrapped
        /// in a FormClosingEventHandler, because FormClosingEventArgs derives from EventArgs and
        /// delegate parameters accept base types.
        /// </summary>
        private void reactivateMainForm(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// Rebuilds the function panel for the newly selected config. The portal button is disabled
        /// first, so every path that ends without a selection leaves it disabled.
        /// </summary>
        private void listBox_LH_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStripButtonGoToPortalUrl.Enabled = false;
            // For -1 the panel is not cleared here. FilterLhList clears it itself right after
            // deselecting.
            if (listBox_LH.SelectedIndex == -1)
            {
                return;
            }

            // Old buttons are removed before new ones are added, so switching entries never stacks
            // two sets.
            panelLhFunctions.Controls.Clear();
            toolStripButtonGoToPortalUrl.Enabled = true;

            // Einen Lizenznehmer wurde ausgewählt
            // --> Bereitstellung der möglichen Funktionen
            LHConfig curLhConfig = listBox_LH.SelectedItem as LHConfig;
            // The portal button is already enabled at this point. An item that is not an LHConfig
            // therefore leaves the portal button on but shows no import buttons.
            if (curLhConfig != null)
            {
                // The selected config is handed to IFLogger whenever the selection changes, before
                // any import button is clicked.
                IFLogger.SetLHConfig(curLhConfig);
                // All buttons get the same Name, the config ID. Their click handlers ignore it and
                // read listBox_LH.SelectedItem instead. They are stacked 40 pixels apart at y 50,
                // 90 and 130.
                Button b1 = new Button { Name = curLhConfig.ID.ToString(), Text = curLhConfig.Name + "-Import starten", Width = 300 };
                b1.Click += new EventHandler(b1_Click);
                b1.Location = new Point(30, 50);

                Button b2 = new Button { Name = curLhConfig.ID.ToString(), Text = curLhConfig.Name + "-XML2-Import starten", Width = 300 };
                b2.Click += new EventHandler(b2_Click);
                b2.Location = new Point(30, 90);

                Button b3 = new Button { Name = curLhConfig.ID.ToString(), Text = curLhConfig.Name + "-PDF-Import starten", Width = 300 };
                b3.Click += new EventHandler(b3_Click);
                b3.Location = new Point(30, 130);

                panelLhFunctions.Controls.Add(b1);
                panelLhFunctions.Controls.Add(b2);
                panelLhFunctions.Controls.Add(b3);

                // The mail button appears only for configs with a non-empty recipient string. It
                // sits at y 230, leaving a gap below the third button.
                if (!string.IsNullOrEmpty(curLhConfig.EmptyPackageMailRecipients))
                {
                    Button b4 = new Button { Name = curLhConfig.ID.ToString(), Text = curLhConfig.Name + "-Kein Paket-Mail senden", Width = 300 };
                    b4.Click += new EventHandler(b4_Click);
                    b4.Location = new Point(30, 230);
                    panelLhFunctions.Controls.Add(b4);
                }


            }
        }


        /// <summary>
        /// Prepares a SendMail dialog for the selected config and shows it modally while this form
        /// is hidden. Any exception is written through IFLogger with the method name in front of
        /// the message and is not rethrown.
        /// </summary>
        private void b4_Click(object sender, EventArgs e)
        {
            try
            {
                var sm = new SendMail();
                // A hard cast is used here, unlike the as cast in the selection handler.
                sm.LHConfig = (LHConfig)listBox_LH.SelectedItem;
                // The wait cursor covers only BindWebservices, the step that may take a while
                // before the dialog appears.
                this.Cursor = Cursors.WaitCursor;
                sm.BindWebservices();
                this.Cursor = Cursors.Default;


                // The hide-and-restore pair is set up only after binding has succeeded, so a
                // failed bind leaves the form visible.
                sm.FormClosing += new FormClosingEventHandler(reactivateMainForm);
                this.Visible = false;
                sm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                IFLogger.logError("StartUpForm.b4_Click" + ex.Message, false);
            }
        }

        /// <summary>
        /// PDF import for the selected config. The user picks a folder, a backslash is appended,
        /// the folder is published to GlobalHelper, three flags are forced on the config, and
        /// StartImportEvent is raised. Cancelling the picker returns before anything changes.
        /// </summary>
        private void b3_Click(object sender, EventArgs e)
        {
            LHConfig curLHConfig = (LHConfig)listBox_LH.SelectedItem;
            string strPath = "";
            FolderBrowserDialog x = new FolderBrowserDialog();
            x.Description = "Bitte wählen Sie den Ordner aus, der die Anzeigen enthält";
            x.ShowNewFolderButton = false;
            {
                if (x.ShowDialog() == DialogResult.OK)
                {
                    // The trailing backslash matches the other folder-based paths, so later code
                    // can append file names directly.
                    strPath = x.SelectedPath + @"\";
                }
                else
                    return;
                
            }

           

            // The global folder is set before the event, so subscribers can already read it.
            GlobalHelper.strCurrentDataFolder = strPath;

            // These flags are set on the shared object held in _aryConfigs, not on a copy. They
            // therefore stay changed for later clicks on the same entry, including b1_Click's
            // ExtractZipFile test.
            curLHConfig.ExtractZipFile = false;
            curLHConfig.HasXML1 = false;
            curLHConfig.HasPDFFiles = true;
            // The XML path argument is empty because a PDF import has no XML file.
            this.OnRaiseStartImportEvent(new StartImportEventArgs(curLHConfig, strPath, publishDate, ""));

        }

        /// <summary>
        /// XML2 import. The user picks a single .xml file, but only its directory is used. The
        /// controller is started directly instead of raising StartImportEvent. Cancelling does
        /// nothing.
        /// </summary>
        private void b2_Click(object sender, EventArgs e)
        {
            // The dialog opens in the download folder when one is stored, otherwise on the
            // desktop, and lists only .xml files.
            var openFileDialog = new OpenFileDialog
            {
                Title = "Bitte wählen Sie die XML2-Datei aus",
                InitialDirectory = !string.IsNullOrEmpty(this._folderPath) ? this._folderPath : Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Filter = "XML-Dateien|*.xml"
            };

            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                // Unlike the other import paths, this directory has no trailing backslash.
                string dataFolder = Path.GetDirectoryName(openFileDialog.FileName);
                var curLHConfig = (LHConfig)listBox_LH.SelectedItem;

                // The controller gets the folder and the selected config. The chosen file's name
                // itself is not passed on.
                var controller = new PortalImportController(dataFolder, curLHConfig);
                controller.Start();

            }
        }

        
       



        /// <summary>
        /// Main import for the selected config. It warns when imports already ran today, then
        /// resolves a data path in one of three ways: a folder of archives, a single file, or a
        /// plain folder. It finally raises StartImportEvent. Every exception, including the
        /// empty-path one below, is caught and only logged.
        /// </summary>
        private void b1_Click(object sender, EventArgs e)
        {

            try
            {
                // Anzeigen zip-File validieren, entpacken und starten.
                LHConfig curLHConfig = (LHConfig)listBox_LH.SelectedItem;


                // The first element holds today's import count and the second the number of items
                // imported. Both are parsed through ToString, so a non-numeric value throws
                // FormatException and ends up in the catch.
                var ary = new DBConnection().GetTodaysImportsForLH(curLHConfig.ID);
                var intCount = Int32.Parse(ary[0].ToString());
                var intQuantity = Int32.Parse(ary[1].ToString());
                // The question appears only when at least one import already ran today. Zero
                // imports continue straight on.
                if (intCount > 0)
                {
                    var strMsg = "Für diesen Lizenznehmer wurden heute bereits " + intCount.ToString() + " Importe durchgeführt. Dabei wurden " + intQuantity.ToString() + " Anzeigen importiert. Möchten Sie fortfahren?";


                    // With OKCancel only OK or Cancel can come back, and closing the box with the
                    // window button counts as Cancel. OK falls through to the import.
                    DialogResult dres1 = MessageBox.Show(strMsg, "Hinweis", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dres1)
                    {
                        case DialogResult.OK:
                            break;
                        case DialogResult.Cancel:
                            return;
                    }

                }

                // strPath must end up non-empty or the guard below throws. xmlPath stays empty
                // except when a single .xml file is picked.
                string strPath = "";
                string xmlPath = "";

                // Configs that need extraction go through the archive branches. All others use the
                // plain folder picker at the end.
                if (curLHConfig.ExtractZipFile == true)
                {
                    // IDs in IsSelectByFolder pick a whole folder of archives. All other
                    // extraction configs pick one file.
                    if (IsSelectByFolder(curLHConfig))
                    {
                        // The date picker's result is not checked, so the import continues even if
                        // it is closed without a choice, with whatever publishDate already holds.
                        if (ShowDatePickerForm(curLHConfig))
                        {
                            DatePickerForm datePicker = new DatePickerForm();
                            datePicker.setData(this);
                            datePicker.ShowDialog();
                        }

                        // Preselects the config's own FTP subfolder under the download folder.
                        FolderBrowserDialog fMedienOrdner = new FolderBrowserDialog();
                        fMedienOrdner.SelectedPath = this._folderPath + @"\" + curLHConfig.FtpFolder;

                        if (fMedienOrdner.ShowDialog() == DialogResult.OK)
                        {

                            // Only files directly in the chosen folder are listed. Non-archive
                            // files are skipped by the extension tests in each branch.
                            var filePaths = Directory.GetFiles(fMedienOrdner.SelectedPath);
                            // For ID 37 the folder listing is replaced by a single expected
                            // archive name derived from publishDate. Whether that file exists is
                            // not checked here.
                            if (curLHConfig.ID == 37)
                            {
                                // Characters 6 to 9, then 3 to 4, then 0 to 1 are joined with
                                // hyphens, so a value shaped DD.MM.YYYY becomes YYYY-MM-DD. A
                                // value shorter than ten characters throws and lands in the catch.
                                string datePieces = this.publishDate.Substring(6, 4) + "-" + this.publishDate.Substring(3, 2) + "-" + this.publishDate.Substring(0, 2);
                                string strExportFilter = "export_" + datePieces + ".tar.gz";
                                // The file name becomes "export_" plus the reordered date plus
                                // ".tar.gz". It ends in gz, so the archive test in the default
                                // branch accepts it.
                                filePaths = new[] { fMedienOrdner.SelectedPath + @"\" + strExportFilter };
                            }

                            // Every archive is unzipped with a fresh handler. strPath ends up as
                            // the result of the last archive in listing order, and stays empty
                            // when the folder holds none.
                            if (curLHConfig.ID == 80 || curLHConfig.ID ==220)
                            {
                                foreach (var fileName in filePaths)
                                {
                                    if (fileName.EndsWith("zip", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("rar", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("gz", StringComparison.OrdinalIgnoreCase))
                                    {
                                        strPath = new ZipArchivHandler(this._folderPath + @"\" + curLHConfig.FtpFolder, curLHConfig.ID).unzipFile(fileName);
                                    }
                                }
                            }
                            else if (curLHConfig.ID == 185 || curLHConfig.ID == 229)
                            {
                                // One handler is shared across all files. The counter i marks the
                                // first entry, so deleteExistFolder runs exactly once before any
                                // unpacking, with the first listed file even if that file is not
                                // an archive.
                                int i = 1;
                                ZipArchivHandler zipArchivHandler = new ZipArchivHandler(this._folderPath + @"\" + curLHConfig.FtpFolder, curLHConfig.ID);

                                foreach (var fileName in filePaths)
                                {
                                    // i counts every file, not only archives, so the deletion is
                                    // tied to the first listed file.
                                    if (i == 1)
                                    {
                                        zipArchivHandler.deleteExistFolder(fileName);
                                    }

                                    if (fileName.EndsWith("zip", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("rar", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("gz", StringComparison.OrdinalIgnoreCase))
                                    {
                                        

                                        strPath = zipArchivHandler.unzipFile(fileName);
                                    }

                                    i++;
                                }
                            }
                            else if (curLHConfig.ID == 214)
                            {
                                foreach (var fileName in filePaths)
                                {
                                    if (fileName.EndsWith("zip", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("rar", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("gz", StringComparison.OrdinalIgnoreCase))
                                    {
                                        new ZipArchivHandler(this._folderPath + @"\" + curLHConfig.FtpFolder, curLHConfig.ID).unzipFile(fileName);
                                        // The path is split on backslashes so that the last piece
                                        // is the bare file name.
                                        string[] fval = fileName.Split('\\');
                                        // Example: an archive at D:\dl\Feed\a.zip gives the last
                                        // piece a.zip; removing it leaves D:\dl\Feed\, and
                                        // appending TempZip gives D:\dl\Feed\TempZip, with no
                                        // trailing backslash.
                                        strPath = fileName.Replace(fval[fval.Length - 1], "") + "TempZip";
                                    }
                                }
                            }
                            else
                            {
                                // Default archive handling for the remaining folder-based IDs is
                                // the same as for 80 and 220: the last archive's unzip result
                                // becomes the data path.
                                foreach (var fileName in filePaths)
                                {
                                    if (fileName.EndsWith("zip", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("rar", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith("gz", StringComparison.OrdinalIgnoreCase))
                                    {
                                        strPath = new ZipArchivHandler(this._folderPath + @"\" + curLHConfig.FtpFolder, curLHConfig.ID).unzipFile(fileName);
                                    }
                                }
                            }
                        }
                        else
                            return;
                    }
                    else
                    {
                        
                        // Single-file configs pick one file, starting in their FTP subfolder.
                        // Cancelling returns without raising anything.
                        var openFileDialog = new OpenFileDialog
                        {
                            Title = "Bitte wählen Sie eine Datei aus",
                            InitialDirectory = this._folderPath + @"\" + curLHConfig.FtpFolder
                        };

                        if (DialogResult.OK == openFileDialog.ShowDialog())
                        {

                            // The extension test is case-insensitive because the name is
                            // lowercased first. An XML file becomes xmlPath, and its folder, with
                            // a trailing backslash, becomes the data path.
                            if (openFileDialog.FileName.ToLower().EndsWith(".xml"))
                            {
                                xmlPath = openFileDialog.FileName;
                                strPath = Path.GetDirectoryName(openFileDialog.FileName) + @"\";
                            }
                            else
                            {
                                // Any non-XML file is treated as an archive. Its bare name is
                                // published to GlobalHelper before unpacking, and this handler is
                                // created without the config ID, unlike the folder branches.
                                GlobalHelper.strSourceZipName = Path.GetFileName(openFileDialog.FileName);
                                strPath = new ZipArchivHandler(this._folderPath + @"\" + curLHConfig.FtpFolder).unzipFile(openFileDialog.FileName);
                            }
                        }
                        else
                            return;
                    }
                }
                else
                {
                    // Configs without extraction pick the data folder directly, preselected to
                    // their FTP subfolder.
                    FolderBrowserDialog x = new FolderBrowserDialog();
                    x.Description = "Bitte wählen Sie den Ordner aus, der die Anzeigen enthält";
                    x.ShowNewFolderButton = false;
                    x.SelectedPath = this._folderPath + @"\" + curLHConfig.FtpFolder;
                    if (x.ShowDialog() == DialogResult.OK)
                    {
                        // If this picker is cancelled, strPath stays empty. The guard below then
                        // throws, and the catch logs the message instead of returning silently as
                        // the other branches do.
                        strPath = x.SelectedPath + @"\";
                    }


                }

                // Every branch that leaves strPath empty ends here, for example a folder with no
                // archive, and the error is only logged.
                if(strPath == "")
                    throw new Exception("Fehler. Der Pfad zu den Daten ist leer?");


                // Published before the event, as in b3_Click, so subscribers can read the folder
                // from GlobalHelper.
                GlobalHelper.strCurrentDataFolder = strPath;
                // Passes the config, data path, publishDate and xmlPath. xmlPath is non-empty only
                // on the single .xml file path.
                this.OnRaiseStartImportEvent(new StartImportEventArgs(curLHConfig, strPath, this.publishDate, xmlPath));
            }
            catch (System.Exception ex)
            {
                IFLogger.logError(ex.Message, false);
            }

        }

        /// <summary>
        /// Decides whether b1_Click shows the date picker before the folder choice. Four IDs skip
        /// it and every other ID gets it. It is consulted only for IDs that also pass
        /// IsSelectByFolder, and all four listed IDs do.
        /// </summary>
        private bool ShowDatePickerForm(LHConfig curLHConfig)
        {
            switch (curLHConfig.ID)
            {
                case 88:
                case 134:
                case 188:
                case 218:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Lists the extraction configs that pick a whole folder of archives in b1_Click instead of
        /// a single file. The ID-specific branches in b1_Click for 37, 80, 185, 220 and 229 rely on
        /// their IDs being here. Any ID not listed falls back to the single-file dialog.
        /// </summary>
        private bool IsSelectByFolder(LHConfig curLHConfig)
        {
            switch (curLHConfig.ID)
            {
                case 36:
                case 191:
                case 185:
                case 132:
                case 31:
                case 180:
                case 37:
                case 218:
                case 224:
                case 56:
                case 131:
                case 230:
                case 80:
                case 232:
                case 229:
                case 88:
                case 125:
                case 134:
                case 184:
                case 188:
                case 96:
                case 220:
                case 138:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Raises StartImportEvent only when someone has subscribed. The date argument is read from
        /// the property at raise time, not from the event args.
        /// </summary>
        private void OnRaiseStartImportEvent(StartImportEventArgs startImportEventArgs)
        {
            if (StartImportEvent != null)
            {
                // The sender is this form, so subscribers can reach its public members, such as
                // publishDate.
                StartImportEvent(this, startImportEventArgs, this.publishDate);
            }
        }

        /// <summary>
        /// Opens a window listing the version texts below in call order. Show makes it modeless, so
        /// the main form stays usable and repeated clicks open further windows.
        /// </summary>
        private void versionsinfosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoggingForm x = new LoggingForm("Versionsinformationen");
            // Each call passes one version text and a LoggingForm.Programmer value. Some version
            // numbers appear in more than one call, and each of those calls passes its own text.
            x.AddVersionText("Version 1.0.0.511 // 225 weider aktivieren", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.512 // Webservice auf sercure lassen", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.513 // Promis fuer Nordblatt", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.514 // Umstellung Import LH134", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.515 // Dataconverter LH 134/188 angepasst", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.516 // LH 134/188 Anlassseite sichtbar, wenn eine Anzeige sichtbar", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.517 // Fehler bei der Zusammenstellung der Domain eines Graves bei fröhlichen Anzeigen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.518 // Neuer Publish wegen defektem OneClick Setup", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.520 // Verschlüsselung der PDFs eingebaut", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.521 // Verschlüsselung der PDFs eingebaut - Drucken ermöglicht", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.522 // Mapping für Westkurier LH161 angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.523 // Änderung ObiIssue LH26", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.524 // Für LH91 und 92 den Anzeigenkonvertiercontroller erweitert, Hochzeits- und Geburtsdatum werden jetzt ausgelesen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.525 // Clear Funktion in Erfassungsmaske // Filterung Geb. aus Geburtsname", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.526 // Position Clear Button angepasst", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.527 // Für LH93 den Anzeigenkonvertiercontroller erweitert, Jubiläumsdatum werden jetzt ausgelesen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.528 // Für LH93 das XML Format auf UTF-8 gesetzt", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.529 // LH26 - Region als vobiissue gesetzt", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.530 // LH26 - Region als vobiissue gesetzt - Anpassungen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.531 // LH26 - Als Responsive portal setzen für promi update", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.532 // Alle LH - das ß zum ss gemacht in Dateinamen von Traueranzeigen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.533 // Dataconvertre für LH224 gebaut", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.534 // Neue Responsive Portale für Promis aktiviert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.535 // LH222 + LH224 Promis aktiviert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.536 // LH224 Promis deaktiviert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.537 // LH222 + LH224 Import überarbeitet", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.538 // LH36 + LH213 promi Sync für responsive aktiviert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.539 // Bei weiteren LH promi Sync für responsive aktiviert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.540 // LH 224 TZ in Talzeitung geändert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.541 // LH 224 TZ Anzeigenzuordnung repariert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.542 // LH 88 Neuen Import gebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.543 // LH 223 Regionszuordnung repariert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.544 // LH 223 Dublettenkontrolle repariert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.545 // LH 134 Xml & Zeichen gefiltert vor öffnen der Xml.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.546 // LH 222 + 223 Zeitungstitel an den Anzeigen angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.547 // LH 222 Promis eingerichtet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.548 // LH 214 Import auf Standardformat angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.549 // LH 89 Rechtschreibfehler LH89 bei vobiissue angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.553 // Datenbank auf DB Server 1 umgestellt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.554 // Owner ID bei Musterstadt angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.555 // FB 152 PDFs neu abgespeichert vor Bearbeitung", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.556 // LH 166 - Issue Mapping eingebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.557 // Promis für LH 166 + 65 aktiviert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.558 // Obi types fuer 222", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.559 // Regionsmapping bei LH 166 verbessert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.560 // Regionsmapping bei LH 166 verbessert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.561 // Storno LH88 repariert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.562 // LH88 Speicherung Customer-Email angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.563 // LH222 Fix ObiType Jahresgedenken", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.564 // PromiSync auf neues Portal umgestellt LH1, LH73, LH187", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.565 // LH88, Filterung von Anzeigen durch Wert in Xml integriert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.566 // LH56, Issue geändert bei Beispielhausen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.567 // LH56, Issue geändert bei Beispielhausen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.568 // LH182, CreationDate wird neu gesetzt, wenn eine Anzeige bei LH 182 durch die Dublettenkontrolle aktualisiert wird.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.569 // LH31, Stornologik überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.570 // LH152, Default Bestatter kann jetzt durch folgende Anzeigen mit gültiger Bestater-Verknüpfung überschrieben werden.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.572 // LH181 aktivere responsive.", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.573 // LH192 Regions anpassen.", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.574 // LH74 WSDL vom Webservice aktualisiert, da der bestattungskalender nicht gespeichert werden konnte..", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.575 // LH1 + 4 Import angepasst, RegionTag und Source.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.576 // Alle LH // Es wird jetzt bei jedem LH ein Jahr drauf addiert beim Payment, wenn eine neue Anzeige geschaltet wird.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.577 // LH 88 // Bug beim auslesen des ET beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.578 // LH 74 // Sichtbarschaltung Anlassseite Bestattung", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.579 // LH 1 // Bei Korrekturen den Dateinamen angepasst des PDF.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.580 // LH 0 // Umstellung auf PNG Rückgängig gemacht.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.581 // LH 1 // Bei Korrekturen den Dateinamen angepasst des PDF.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.582 // LH 0 // Spaltigkeit der Anzeige wird aus der XML übernommen", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.583 // LH 88 // Bug beim auslesen des ET beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.584 // LH 87 // Rubriken überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.585 // LH 87 // Rubriken überarbeitet - Fehler beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.587 // LH 227 // Neuer Import.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.588 // LH 156 // Mapping angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.589 // LH 5+6+7+251 // Prüfung auf den Anzeigenpfad angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.592 // LH 26 // Anzeigen werden als Nachlieferung betrachtet, wenn die am ET ab 15 Uhr eingelesen werden.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.594 // LH 188 // Encoding angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.596 // LH 188 // Encoding angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.598 // LH 75 // Dublettenkontrolle überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.599 // LH 226 // Livegang 226, Promis aktiviert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.600 // LH 66 // Neuen Import gebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.601 // LH 66 // Einfügen von Kommentaren", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.602 // LH 1 // Standard-Eintrag bei BB Verknüpfung gesetzt", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.603 // LH 0 + 156 // SearchAgent aktiviert + Mapping 156 überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.604 // LH 188 // Encoding für Xml Datei geändert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.605 // LH 188 // Encoding für Xml Datei zurückgestellt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.606 // LH 31 + 36 + 131 + 132 // Format für Mustergruppe angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.607 // LH 156 - Mapping angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.608 // TLS 1.2 für den neuen Loadbalancer aktiviert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.609 // 156 Mapping angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.610 // Test-Veröffentlichung.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.611 // Umlaute aus Dateinamen entfernt", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.612 // FTP Backup LH 31 angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.613 // Anpassung für Heidebote gemacht beim zusammenbau des PDF-Pfades", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.614 // Pfad zum Profilbild angepasst, Umlaute ersetzt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.615 // Pfad zum Profilbild angepasst, Umlaute ersetzt. Bug behoben", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.616 // LH 88 und LH 36 Fehler im Import behoben.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.620 // LH 185 Fehler im Import behoben.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.621 // LH 182 Import Fehler behoben.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.622 // LH 176 Mailadresse wird neu gesetzt, wenn in den Daten vorhanden bei zweiter Anzeige eines Graves.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.623 // Fehler TinyPNG repariert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.624 // Vor XML2 Erstellung werden alle Eingaben überprüft auf unzulässige Sonderzeichen.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.625 // FB HZ von LH 91 auf LH 228 umgezogen", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.626 // 182 Import aktiviert, 224 Import aktiviert, neue Boxen für Bestattungsdaten", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.627 // Konto Emailversand angepasst", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.628 // Import 229 eingerichtet", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.631 // Import 155 um drei weitere Regionen erweitert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.632 // Import 224 überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.633 // Emails bei Fehler verändert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.634 // 182 Formatierung Kreuz angepasst. + 15: Angabe von Friedhofsdaten integriert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.635 // 138 + 56 Import auf Südblatt-Format umgestellt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.636 // 229 Lechbote Zeitungstitel umbenannt", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.637 // 229 Lechbote Zeitungstitel verbessert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.638 // 31 Fehler Bestattungskalender Import behoben", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.639 // 31 Fehler Bestattungskalender Import behoben + GS fehler behoben", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.641 // 229 Bug im Mapping behoben + Neues Bildformat PNG für den FB integriert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.643 // 152 // Neues Bildformat PNG für den FB integriert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.644 // 152 // Neues Bildformat PNG für den FB integriert - Fehler beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.645 // 220 + 87 // Zusammenlegung", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.646 // 152 // Neues Bildformat PNG für den FB integriert - Fehler beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.647 // 74 // Bug beim holen des LH beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.648 // 0 // Verschieben der Aufträge in Backup nur noch für ausgewählte Verlgae.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.649 // 31 // Dataconverter LH31 angepasst hinsichtlich des Imports von Bestattungskalendern und Angehörigensuchen.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.651 // 0 // Fehler bei MultiXMLfileupload beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.652 // 0 // Fehler bei MultiXMLfileupload beseitigt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.653 // 192 // Regionskürzel haben sich geändert und mussten neu eingestellt werden.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.654 // 229 // Regionstitel geändert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.655 // 182 // Textansicht überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.656 // 182 // Abstände Textblöcke in Anzeigenansicht optimiert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.657 // 182 + 26 // Zuordnung Anzeigentyp bei 182 und Zuordnung der Regionen bei LH26", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.658 // 66 // Aktualisierung der Promis aktiviert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.659 // 182 // Obituary Type wird jetzt durch die Dublettenkontrolle neu gesetzt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.661 // 37 // Mapping angepasst und Dataconverter Moorblatt liest jetzt das Feld Medienhaus aus.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.662 // 182 // Textansicht überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.663 // 233 + 234 // Import eingebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.664 // 230 // Import eingebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.666 // 20 // Neues Feld für GP-Nr. eingebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.667 // 230 // Zeitungstitel angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.669 // Neue WinSCP version integriert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.670 // 56 // Neue Belegungseinheit hinzugefügt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.671 // 30 // Bergtaler Bote mit neuem Format eingebunden.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.672 // 230 // Weiteres feld fürCustomerNr. hinzugefügt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.673 // 152 // PDF handling angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.674 // 0 + 182 // Profilbilder verbessert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.675 // 232 // Import für den Stadtbote gebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.676 // 229 // .pdf aus Auftragsnr. entfernt.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.677 // 232 // ObiIssue für den Zeitungstitel ausgelesen.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.678 // 232 // Umgestellt auf Ordnerauswahl und das Feld Publishdate angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.678 // 0 // Freigabetool.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.678 // 235 // Import 235 eingerichtet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.679 // 0 // Unterscheidung SSL für neue und alte Serverumgebung.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.682 // 0 // Errorlogdateien werden im Progrmamverzeichnis gespeichert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.683 // 0 // Unetsrcheidung zwischen Alt und neuer Serverumgebung überarbeitet.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.685 // 236 // Issue Type setzen", LoggingForm.Programmer.Bird);
            x.AddVersionText("Version 1.0.0.688 // 237 + 238 // Import eingebaut.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.688 // 236 // Regionszuordnung korrigiert.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.688 // 36 + 57 // Mapping und Ausgabe angepasst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.689 // 31 + 224 // Fehler beim Import gelöst.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.690 // 0 // FullAdtext gelöscht, wenn Anzeige nicht hinzugefügt werden kann.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.691 // 0 // Zweiter versuch: FullAdtext gelöscht, wenn Anzeige nicht hinzugefügt werden kann.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.692 // 235 // Zeitungstitel angepasst.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.692 // 15 // & Symbol herausgefiltert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.692 // 161 // Anpassung Mapping", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.693 // Test", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.694 // 225 // JPGs werden zu PDFs konvertiert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.695 // 161 // Westkurier Übergabe mehrerer Regionen ermöglicht.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.698 // 239 // Import eingebaut.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.699 // 55 + 134 + 188 // Regions-Mapping eingebaut.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.699 // 181 // Bestattungskalender wird jetzt eingelesen.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.700 // 55 // Wenn das Grafik Element fehlt, funktioniert der Import trotzdem..", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.702 // 31 + 224 // Rohtext wird nicht mehr ausgelsen.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.703 // 0 // Automatisertes Auslesen der Bestattungsdaten verbessert.", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.704 // 1 + 27 // Hafenstadt intregriert in Heidebote", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.705 // 222 + 223 // Zeitungstitel geändert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.706 // 0 // Freigabetool.", LoggingForm.Programmer.Milevik);
            x.AddVersionText("Version 1.0.0.708 // 66 // Import finalisiert", LoggingForm.Programmer.Calrino);
            x.AddVersionText("Version 1.0.0.709 // Neue Version erstellt.", LoggingForm.Programmer.Milevik);
            // Show rather than ShowDialog, so this handler returns at once and the main form is
            // not hidden.
            x.Show();
        }

        /// <summary>
        /// Also wired to the Prominente top-level item in InitializeComponent. The constructor
        /// removes that item unless the ShowProminent setting is "true".
        /// </summary>
        private void globalSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modeless like the version window: a new instance per click, and the main form stays
            // visible.
            GlobalSyncForm g = new GlobalSyncForm();
            g.Show();
        }

        /// <summary>
        /// Shows the special-instructions settings dialog with the hide-and-restore pattern.
        /// Exceptions are caught and logged with a fixed text prefix instead of propagating.
        /// </summary>
        private void besonderheitenEinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                InstructionsEinstellungen vue = new InstructionsEinstellungen();

                vue.FormClosing += new FormClosingEventHandler(reactivateMainForm);
                this.Visible = false;

                // Fenster anzeigen
                vue.ShowDialog();
            }
            catch (Exception ex)
            {
                IFLogger.logError("GwDatenAufbereitungsForm.SetLHInfos" + ex.Message, false);
            }
            
        }

        /// <summary>
        /// Shows the portrait photo statistics dialog with the hide-and-restore pattern. Exceptions
        /// are logged with this method's name as prefix.
        /// </summary>
        private void portraifotosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                StatisticsProfilePhotoForm profile = new StatisticsProfilePhotoForm();
                profile.FormClosing += new FormClosingEventHandler(reactivateMainForm);
                this.Visible = false;

                // Fenster anzeigen
                profile.ShowDialog();

            }
            catch (System.Exception ex)
            {
                IFLogger.logError("StartUpForm.portraifotosToolStripMenuItem_Click" + ex.Message, false);
            }
            
        }

        /// <summary>
        /// Application.Exit raises FormClosing with ApplicationExitCall. The confirmation still
        /// appears, and the Kill branch is skipped because that reason is not among the three it
        /// tests.
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Opens the selected config's portal address with the system handler. The button is
        /// enabled only while an entry is selected, and the null check covers the remaining cases.
        /// </summary>
        private void toolStripButtonGoToPortalUrl_Click(object sender, EventArgs e)
        {
            if (listBox_LH.SelectedItem == null) 
                return;

            // A hard cast, as in the import handlers. The selection handler uses the same list
            // items.
            LHConfig lhConfig = (LHConfig)listBox_LH.SelectedItem;

            // Only values starting with "http" (and so also https) are opened; anything else is
            // ignored.
            // On Linux, Mono's Process.Start(url) reaches no browser: xdg-open opens the URL.
            if (lhConfig.PortalUrl.StartsWith("http"))
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", lhConfig.PortalUrl);
                else
                    Process.Start(lhConfig.PortalUrl);
        }

        /// <summary>
        /// Rebinds the list to the configs that match both filters, where 0 in either argument
        /// turns that filter off. The type filter compares AnzeigenTyp for equality. The ID filter
        /// is a substring match on the decimal text, so 18 matches 18, 180, 185, 188 and 218. A
        /// negative ID such as -3 keeps its minus sign and so matches no non-negative ID.
        /// </summary>
        private void FilterLhList(int anzeigenTyp, int licenceHolderId)
        {
            // Each filtered case builds a new List<LHConfig> from _aryConfigs, so the original
            // ArrayList is never changed.
            if (anzeigenTyp != 0 && licenceHolderId != 0)
                listBox_LH.DataSource = _aryConfigs.Cast<LHConfig>().Where(x => x.AnzeigenTyp == anzeigenTyp && x.ID.ToString().Contains(licenceHolderId.ToString())).ToList();
            else if (anzeigenTyp != 0 && licenceHolderId == 0)
                listBox_LH.DataSource = _aryConfigs.Cast<LHConfig>().Where(x => x.AnzeigenTyp == anzeigenTyp).ToList();
            else if (anzeigenTyp == 0 && licenceHolderId != 0)
                listBox_LH.DataSource = _aryConfigs.Cast<LHConfig>().Where(x => x.ID.ToString().Contains(licenceHolderId.ToString())).ToList();
            else
                listBox_LH.DataSource = _aryConfigs;

            // Deselecting disables the portal button through the selection handler. The panel is
            // cleared on the next line because that handler returns early for -1.
            listBox_LH.SelectedIndex = -1;
            panelLhFunctions.Controls.Clear();

            // The header count reflects the filtered list, not the full config list.
            labelLhHeader.Text = string.Format("Lizenznehmer ({0})", listBox_LH.Items.Count);


            
            
        }

        /// <summary>
        /// CheckOnClick has already toggled the button when Click fires. The other type buttons are
        /// unchecked first, then the list is filtered by type 1 if TR is still checked, or by no
        /// type if the click unchecked it.
        /// </summary>
        private void toolStripButtonFilterTr_Click(object sender, EventArgs e)
        {
            // If the ID box holds non-numeric text, SetFilterButtons clears it. That raises
            // TextChanged and filters once more before the next line filters again.
            SetFilterButtons(1, GetFilterId());
            // GetFilterId is read again here, after the possible clearing, so both filter calls
            // see the same ID.
            FilterLhList(toolStripButtonFilterTr.Checked ? 1 : 0, GetFilterId());
        }

        /// <summary>
        /// Keeps at most one type button checked and clears the ID box when the ID is 0. Type
        /// numbers map as 1 TR, 2 BA, 3 HZ, 4 GW, matching GetAnzeigenTyp. Any other number
        /// unchecks all four. The button for the given type is never changed here, so it keeps the
        /// state the click gave it.
        /// </summary>
        private void SetFilterButtons(int anzeigenTyp, int licenceHolderId)
        {
            // An ID of 0 also covers non-numeric input, so text such as "abc" is wiped here.
            // Setting Text raises TextChanged only when the value actually changes.
            if ( licenceHolderId == 0)
            {
                toolStripTextBoxFilterLhId.Text = string.Empty;
            }

            
            // Type 1 keeps TR and unchecks the other three.
            if (anzeigenTyp == 1)
            {
                toolStripButtonFilterHz.Checked = false;
                toolStripButtonFilterBa.Checked = false;
                toolStripButtonFilterGw.Checked = false;
            }
            else if (anzeigenTyp == 2)
            {
                toolStripButtonFilterTr.Checked = false;
                toolStripButtonFilterHz.Checked = false;
                toolStripButtonFilterGw.Checked = false;
            }
            else if (anzeigenTyp == 3)
            {
                toolStripButtonFilterTr.Checked = false;
                toolStripButtonFilterBa.Checked = false;
                toolStripButtonFilterGw.Checked = false;
            }
            else if (anzeigenTyp == 4)
            {
                toolStripButtonFilterTr.Checked = false;
                toolStripButtonFilterHz.Checked = false;
                toolStripButtonFilterBa.Checked = false;
                
            }
            else
            {
                // Types outside 1 to 4, including 0 from the reset button, uncheck every type
                // button.
                toolStripButtonFilterTr.Checked = false;
                toolStripButtonFilterHz.Checked = false;
                toolStripButtonFilterBa.Checked = false;
                toolStripButtonFilterGw.Checked = false;
            }
        }

        /// <summary>
        /// HZ is type 3 in both calls, consistent with GetAnzeigenTyp's order.
        /// </summary>
        private void toolStripButtonFilterHz_Click(object sender, EventArgs e)
        {
            SetFilterButtons(3, GetFilterId());
            FilterLhList(toolStripButtonFilterHz.Checked ? 3 : 0, GetFilterId());
        }


        /// <summary>
        /// BA is type 2.
        /// </summary>
        private void toolStripButtonFilterBa_Click(object sender, EventArgs e)
        {
            SetFilterButtons(2, GetFilterId());
            FilterLhList(toolStripButtonFilterBa.Checked ? 2 : 0, GetFilterId());
        }

        /// <summary>
        /// GW is type 4.
        /// </summary>
        private void toolStripButtonFilterGw_Click(object sender, EventArgs e)
        {
            SetFilterButtons(4, GetFilterId());
            FilterLhList(toolStripButtonFilterGw.Checked ? 4 : 0, GetFilterId());
        }

        /// <summary>
        /// Returns the trimmed box text as an integer, with 0 meaning no ID filter. For example "
        /// 185 " gives 185, "18a" gives 0, "-3" gives -3, and an empty or blank box gives 0.
        /// </summary>
        private int GetFilterId()
        {
            string id = toolStripTextBoxFilterLhId.Text.Trim();
            if (string.IsNullOrEmpty(id))
                return 0;

            int result = 0;
            // TryParse also returns false for values outside the int range, so an overlong number
            // counts as 0 instead of throwing.
            return Int32.TryParse(id, out result) ? result : 0;
        }

        /// <summary>
        /// Reads the active type from the buttons in the order TR, BA, HZ, GW and returns 0 when
        /// none is checked. SetFilterButtons normally leaves at most one checked, so the order
        /// matters only if more than one is.
        /// </summary>
        private int GetAnzeigenTyp()
        {
            if (toolStripButtonFilterTr.Checked)
                return 1;
            else if (toolStripButtonFilterBa.Checked)
                return 2;
            else if (toolStripButtonFilterHz.Checked)
                return 3;
            else if (toolStripButtonFilterGw.Checked)
                return 4;

            return 0;
        }

        /// <summary>
        /// Filters first with the current type and ID, then syncs the buttons. Typing "x" filters
        /// by type only, and SetFilterButtons clears the box. The nested TextChanged with empty
        /// text filters again and sets an already empty Text, which raises nothing, so the
        /// recursion stops after one level.
        /// </summary>
        private void toolStripTextBoxFilterLhId_TextChanged(object sender, EventArgs e)
        {
            FilterLhList(GetAnzeigenTyp(), GetFilterId());
            // Passing the current type keeps its button checked. Only the ID-0 clearing of the
            // text box has a visible effect here.
            SetFilterButtons(GetAnzeigenTyp(), GetFilterId());
        }

        /// <summary>
        /// Unchecks all type buttons and clears the ID box first. Clearing may raise TextChanged,
        /// which already filters with type 0. FilterLhList(0, 0) then binds the full _aryConfigs
        /// again.
        /// </summary>
        private void toolStripButtonResetFilter_Click(object sender, EventArgs e)
        {
            SetFilterButtons(0, 0);
            FilterLhList(0, 0);
        }

        /// <summary>
        /// Opens the release tool modally without hiding the main form. The button that calls this
        /// is visible only for the user names checked in StartUpForm_Load.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FreigabeTool f = new FreigabeTool();
            f.ShowDialog();
        }

        /// <summary>
        /// Runs once when the form first loads and only reveals the tool button; it is never hidden
        /// again afterwards.
        /// </summary>
        private void StartUpForm_Load(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparisons against three configured names. Any other UserName
            // leaves the button hidden.
            if (ImportApp.Properties.Settings.Default.UserName.Equals("Erika Muster") | ImportApp.Properties.Settings.Default.UserName.Equals("Jonas Beispiel") | ImportApp.Properties.Settings.Default.UserName.Equals("Lena Probe"))
            {
                toolStripButton1.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, tool strip, split container and list. The FTP items, download-folder
        /// item and list selection get their handlers in the constructor instead.
        /// splitContainerMain fills the window and is added before the two top-docked strips, so
        /// the strips claim their rows first and the container takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartUpForm));
            this.listBox_LH = new System.Windows.Forms.ListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fTPEinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fTPDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gSEinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.benutzerEinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFGrößenEinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ePS2PDFEinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.besonderheitenEinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statistikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portraifotosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionsinfosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prominentenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonGoToPortalUrl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonFilterTr = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFilterHz = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFilterBa = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFilterGw = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxFilterLhId = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonResetFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.labelLhHeader = new System.Windows.Forms.Label();
            this.panelLhFunctions = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_LH
            // 
            this.listBox_LH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_LH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_LH.FormattingEnabled = true;
            this.listBox_LH.ItemHeight = 16;
            this.listBox_LH.Location = new System.Drawing.Point(5, 36);
            this.listBox_LH.Name = "listBox_LH";
            this.listBox_LH.Size = new System.Drawing.Size(304, 352);
            this.listBox_LH.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem1,
            this.dateiToolStripMenuItem,
            this.statistikToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.prominentenToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(771, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem1
            // 
            this.dateiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem1.Name = "dateiToolStripMenuItem1";
            this.dateiToolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem1.Text = "&Datei";
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.beendenToolStripMenuItem.Text = "&Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fTPEinstellungenToolStripMenuItem,
            this.fTPDownloadToolStripMenuItem,
            this.toolStripMenuItem1,
            this.gSEinstellungenToolStripMenuItem,
            this.benutzerEinstellungenToolStripMenuItem,
            this.pDFGrößenEinstellungenToolStripMenuItem,
            this.ePS2PDFEinstellungenToolStripMenuItem,
            this.besonderheitenEinstellungenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.dateiToolStripMenuItem.Text = "&Einstellungen";
            // 
            // fTPEinstellungenToolStripMenuItem
            // 
            this.fTPEinstellungenToolStripMenuItem.Name = "fTPEinstellungenToolStripMenuItem";
            this.fTPEinstellungenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.fTPEinstellungenToolStripMenuItem.Text = "FTP-Einstellungen";
            // 
            // fTPDownloadToolStripMenuItem
            // 
            this.fTPDownloadToolStripMenuItem.Name = "fTPDownloadToolStripMenuItem";
            this.fTPDownloadToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.fTPDownloadToolStripMenuItem.Text = "FTP-Download";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItem1.Text = "Download-Verzeichnis";
            // 
            // gSEinstellungenToolStripMenuItem
            // 
            this.gSEinstellungenToolStripMenuItem.Name = "gSEinstellungenToolStripMenuItem";
            this.gSEinstellungenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.gSEinstellungenToolStripMenuItem.Text = "GS-Einstellungen";
            this.gSEinstellungenToolStripMenuItem.Click += new System.EventHandler(this.gSEinstellungenToolStripMenuItem_Click);
            // 
            // benutzerEinstellungenToolStripMenuItem
            // 
            this.benutzerEinstellungenToolStripMenuItem.Name = "benutzerEinstellungenToolStripMenuItem";
            this.benutzerEinstellungenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.benutzerEinstellungenToolStripMenuItem.Text = "Benutzer-Einstellungen";
            this.benutzerEinstellungenToolStripMenuItem.Click += new System.EventHandler(this.benutzerEinstellungenToolStripMenuItem_Click);
            // 
            // pDFGrößenEinstellungenToolStripMenuItem
            // 
            this.pDFGrößenEinstellungenToolStripMenuItem.Name = "pDFGrößenEinstellungenToolStripMenuItem";
            this.pDFGrößenEinstellungenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.pDFGrößenEinstellungenToolStripMenuItem.Text = "PDF-Größen-Einstellungen";
            this.pDFGrößenEinstellungenToolStripMenuItem.Click += new System.EventHandler(this.pDFGrößenEinstellungenToolStripMenuItem_Click);
            // 
            // ePS2PDFEinstellungenToolStripMenuItem
            // 
            this.ePS2PDFEinstellungenToolStripMenuItem.Name = "ePS2PDFEinstellungenToolStripMenuItem";
            this.ePS2PDFEinstellungenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.ePS2PDFEinstellungenToolStripMenuItem.Text = "EPS2PDF-Einstellungen";
            this.ePS2PDFEinstellungenToolStripMenuItem.Click += new System.EventHandler(this.ePS2PDFEinstellungenToolStripMenuItem_Click);
            // 
            // besonderheitenEinstellungenToolStripMenuItem
            // 
            this.besonderheitenEinstellungenToolStripMenuItem.Name = "besonderheitenEinstellungenToolStripMenuItem";
            this.besonderheitenEinstellungenToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.besonderheitenEinstellungenToolStripMenuItem.Text = "Besonderheiten";
            this.besonderheitenEinstellungenToolStripMenuItem.Click += new System.EventHandler(this.besonderheitenEinstellungenToolStripMenuItem_Click);
            // 
            // statistikToolStripMenuItem
            // 
            this.statistikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portraifotosToolStripMenuItem});
            this.statistikToolStripMenuItem.Name = "statistikToolStripMenuItem";
            this.statistikToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.statistikToolStripMenuItem.Text = "Statistik";
            // 
            // portraifotosToolStripMenuItem
            // 
            this.portraifotosToolStripMenuItem.Name = "portraifotosToolStripMenuItem";
            this.portraifotosToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.portraifotosToolStripMenuItem.Text = "Portraifotos";
            this.portraifotosToolStripMenuItem.Click += new System.EventHandler(this.portraifotosToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionsinfosToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // versionsinfosToolStripMenuItem
            // 
            this.versionsinfosToolStripMenuItem.Name = "versionsinfosToolStripMenuItem";
            this.versionsinfosToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.versionsinfosToolStripMenuItem.Text = "Versionsinfos";
            this.versionsinfosToolStripMenuItem.Click += new System.EventHandler(this.versionsinfosToolStripMenuItem_Click);
            // 
            // prominentenToolStripMenuItem
            // 
            this.prominentenToolStripMenuItem.Name = "prominentenToolStripMenuItem";
            this.prominentenToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.prominentenToolStripMenuItem.Text = "Prominente";
            this.prominentenToolStripMenuItem.Click += new System.EventHandler(this.globalSToolStripMenuItem_Click);
            // 
            // globalSToolStripMenuItem
            // 
            this.globalSToolStripMenuItem.Name = "globalSToolStripMenuItem";
            this.globalSToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.globalSToolStripMenuItem.Text = "Global Sync";
            this.globalSToolStripMenuItem.Click += new System.EventHandler(this.globalSToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonGoToPortalUrl,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripButtonFilterTr,
            this.toolStripButtonFilterHz,
            this.toolStripButtonFilterBa,
            this.toolStripButtonFilterGw,
            this.toolStripLabel2,
            this.toolStripTextBoxFilterLhId,
            this.toolStripButtonResetFilter,
            this.toolStripSeparator2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(10, 3, 5, 3);
            this.toolStrip1.Size = new System.Drawing.Size(771, 29);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonGoToPortalUrl
            // 
            this.toolStripButtonGoToPortalUrl.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGoToPortalUrl.Image")));
            this.toolStripButtonGoToPortalUrl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoToPortalUrl.Name = "toolStripButtonGoToPortalUrl";
            this.toolStripButtonGoToPortalUrl.Size = new System.Drawing.Size(106, 20);
            this.toolStripButtonGoToPortalUrl.Text = "Portal aufrufen";
            this.toolStripButtonGoToPortalUrl.Click += new System.EventHandler(this.toolStripButtonGoToPortalUrl_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(57, 20);
            this.toolStripLabel1.Text = "Filter Typ:";
            // 
            // toolStripButtonFilterTr
            // 
            this.toolStripButtonFilterTr.CheckOnClick = true;
            this.toolStripButtonFilterTr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFilterTr.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFilterTr.Image")));
            this.toolStripButtonFilterTr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilterTr.Name = "toolStripButtonFilterTr";
            this.toolStripButtonFilterTr.Size = new System.Drawing.Size(24, 20);
            this.toolStripButtonFilterTr.Text = "TR";
            this.toolStripButtonFilterTr.ToolTipText = "Liste nach Trauer filtern";
            this.toolStripButtonFilterTr.Click += new System.EventHandler(this.toolStripButtonFilterTr_Click);
            // 
            // toolStripButtonFilterHz
            // 
            this.toolStripButtonFilterHz.CheckOnClick = true;
            this.toolStripButtonFilterHz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFilterHz.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFilterHz.Image")));
            this.toolStripButtonFilterHz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilterHz.Name = "toolStripButtonFilterHz";
            this.toolStripButtonFilterHz.Size = new System.Drawing.Size(27, 20);
            this.toolStripButtonFilterHz.Text = "HZ";
            this.toolStripButtonFilterHz.ToolTipText = "Liste nach Hochzeit filtern";
            this.toolStripButtonFilterHz.Click += new System.EventHandler(this.toolStripButtonFilterHz_Click);
            // 
            // toolStripButtonFilterBa
            // 
            this.toolStripButtonFilterBa.CheckOnClick = true;
            this.toolStripButtonFilterBa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFilterBa.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFilterBa.Image")));
            this.toolStripButtonFilterBa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilterBa.Name = "toolStripButtonFilterBa";
            this.toolStripButtonFilterBa.Size = new System.Drawing.Size(26, 20);
            this.toolStripButtonFilterBa.Text = "BA";
            this.toolStripButtonFilterBa.ToolTipText = "Liste nach Baby filtern";
            this.toolStripButtonFilterBa.Click += new System.EventHandler(this.toolStripButtonFilterBa_Click);
            // 
            // toolStripButtonFilterGw
            // 
            this.toolStripButtonFilterGw.CheckOnClick = true;
            this.toolStripButtonFilterGw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFilterGw.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFilterGw.Image")));
            this.toolStripButtonFilterGw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilterGw.Name = "toolStripButtonFilterGw";
            this.toolStripButtonFilterGw.Size = new System.Drawing.Size(30, 20);
            this.toolStripButtonFilterGw.Text = "GW";
            this.toolStripButtonFilterGw.ToolTipText = "Liste nach Glückwunsch filtern";
            this.toolStripButtonFilterGw.Click += new System.EventHandler(this.toolStripButtonFilterGw_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 20);
            this.toolStripLabel2.Text = "Filter Id:";
            // 
            // toolStripTextBoxFilterLhId
            // 
            this.toolStripTextBoxFilterLhId.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBoxFilterLhId.Name = "toolStripTextBoxFilterLhId";
            this.toolStripTextBoxFilterLhId.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBoxFilterLhId.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStripTextBoxFilterLhId.ToolTipText = "Nach LH Id filtern";
            this.toolStripTextBoxFilterLhId.TextChanged += new System.EventHandler(this.toolStripTextBoxFilterLhId_TextChanged);
            // 
            // toolStripButtonResetFilter
            // 
            this.toolStripButtonResetFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonResetFilter.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonResetFilter.Image")));
            this.toolStripButtonResetFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonResetFilter.Name = "toolStripButtonResetFilter";
            this.toolStripButtonResetFilter.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonResetFilter.Text = "toolStripButton1";
            this.toolStripButtonResetFilter.ToolTipText = "Filter zurücksetzen";
            this.toolStripButtonResetFilter.Click += new System.EventHandler(this.toolStripButtonResetFilter_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(94, 20);
            this.toolStripButton1.Text = "FreigabeTool";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 53);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.listBox_LH);
            this.splitContainerMain.Panel1.Controls.Add(this.labelLhHeader);
            this.splitContainerMain.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.panelLhFunctions);
            this.splitContainerMain.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerMain.Size = new System.Drawing.Size(771, 393);
            this.splitContainerMain.SplitterDistance = 314;
            this.splitContainerMain.TabIndex = 3;
            // 
            // labelLhHeader
            // 
            this.labelLhHeader.BackColor = System.Drawing.SystemColors.ControlDark;
            this.labelLhHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLhHeader.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLhHeader.Location = new System.Drawing.Point(5, 5);
            this.labelLhHeader.Name = "labelLhHeader";
            this.labelLhHeader.Padding = new System.Windows.Forms.Padding(5);
            this.labelLhHeader.Size = new System.Drawing.Size(304, 31);
            this.labelLhHeader.TabIndex = 4;
            this.labelLhHeader.Text = "Lizenznehmer";
            this.labelLhHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLhFunctions
            // 
            this.panelLhFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLhFunctions.Location = new System.Drawing.Point(5, 5);
            this.panelLhFunctions.Name = "panelLhFunctions";
            this.panelLhFunctions.Size = new System.Drawing.Size(443, 383);
            this.panelLhFunctions.TabIndex = 0;
            // 
            // StartUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 446);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "StartUpForm";
            this.Text = "StartUpForm";
            this.Load += new System.EventHandler(this.StartUpForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
