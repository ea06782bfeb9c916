/*
 * Lets the user pick files or folders listed on each configured FTP server and download them into
 * a local folder, with progress per server and a tray icon. setData must run first: it stores the
 * configurations and builds one panel per configuration, and the controls in each panel are named
 * after the configuration ID so the handlers can find them again. When the form is shown, one
 * fillList thread per configuration lists its server and fills the check list, while checkStatus
 * waits on the shared done flags before it enables the lists and the -5/5+ buttons. A download
 * button starts a downloadProcess thread that takes names and sizes from the raw listing lines,
 * downloads each file and writes percentages into the shared values and hiddenBars dictionaries,
 * which updateDownloadRate and the tray balloon read. Worker threads update controls through
 * Invoke, and closeThreads asks them to stop.
 */
using FTPLib;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ImportApp.DRAROVIO.Anzeigen.Views {
    public class FtpDownload : Form {
        /// <summary>
        /// State handed to a fillList thread for one configuration: its check list and its index
        /// into done. Being a struct, each thread receives its own copy, so fields that fillList
        /// sets stay in that copy.
        /// </summary>
        private struct ListObjects {
            public LHConfig lhcon;
            public CheckedListBox chk;
            public int position;
            public ArrayList files;
            public ArrayList directories;
        }

        /// <summary>
        /// State handed to a downloadProcess thread for one configuration. Only one of files and
        /// directories is filled, as chosen by getNotDir for the configuration ID.
        /// </summary>
        private struct ProgressElements {
            public ProgressBar prg;
            public string[] files;
            public string[] directories;
            public LHConfig lhcon;
            public Label stat;
            public Label filestat;
        }

        /// <summary>
        /// Set by setData. chks holds the check lists created for these configurations, index for
        /// index.
        /// </summary>
        private LHConfig[] lhcons;
        private CheckedListBox[] chks;
        /// <summary>
        /// generalThread holds the most recently started listing thread. TOwn is the single rate
        /// thread, started on the first download click.
        /// </summary>
        private Thread generalThread, TOwn = null;
        private ParameterizedThreadStart tick = null;
        /// <summary>
        /// Key and IV read from the application settings. SecurityManager uses them to decrypt the
        /// stored FTP user and password before each connection.
        /// </summary>
        private string key = ImportApp.Properties.Settings.Default.FtpCryptKey;
        private string iv = ImportApp.Properties.Settings.Default.FtpCryptIV;
        /// <summary>
        /// Local root folder. Each configuration writes into folderPath plus its FtpFolder.
        /// </summary>
        private string folderPath = String.Empty;
        /// <summary>
        /// Bytes added by the download loops since updateDownloadRate last reset it. That method
        /// resets it every second.
        /// </summary>
        private long totalDownloadSize = 0;
        private string ownName = String.Empty;

        /// <summary>
        /// Full filtered listings kept for the configuration IDs whose download button fetches the
        /// whole list instead of the checked items. threads is only tested for null: while it is
        /// non-null, updateDownloadRate keeps running.
        /// </summary>
        private ArrayList mdhl, sz, st, bz, bzGlueck, bzBaby, bzHz, threads = null;
        /// <summary>
        /// Server addresses that a listing thread is using right now. fillList waits while its own
        /// address is in here, so listings for configurations on the same server run one after
        /// another.
        /// </summary>
        private List<string> ftpIps = new List<string>();

        private NotifyIcon notifyIcon1;

        /// <summary>
        /// One flag per configuration, set to true before a listing thread starts and set to false
        /// when the thread ends. checkStatus waits until none is true.
        /// </summary>
        private bool[] done = null;
        /// <summary>
        /// Number of download threads still running. Each download click raises it and each
        /// finished downloadProcess lowers it. At zero the paging buttons come back and a message
        /// box is shown.
        /// </summary>
        private int count = 0;
        private bool closeThreads = false;
        /// <summary>
        /// How many of the newest listing entries each check list shows. It starts at 5 and changes
        /// in steps of 5 through the -5/5+ buttons.
        /// </summary>
        private int valueToShow = 5;
        private Button right = new Button(), left = new Button();
        private List<ListObjects> loObjs = new List<ListObjects>();

        /// <summary>
        /// Last percentage per configuration ID, keyed by the ID as a string. The tray balloon and
        /// the window title average these values.
        /// </summary>
        private Dictionary<string, int> values = new Dictionary<string, int>();
        /// <summary>
        /// Last percentage per progress bar. Its count is the divisor for the average, and the tray
        /// restore repaints the bars that hold 100.
        /// </summary>
        private Dictionary<ProgressBar, int> hiddenBars = new Dictionary<ProgressBar, int>();
        /// <summary>
        /// True while a balloon tip is showing. The timer created on minimize clears it, so the
        /// next mouse move may show a new balloon.
        /// </summary>
        private bool shown = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Caches the designer title as ownName, because updateDownloadRate appends the rate to it
        /// every second.
        /// </summary>
        public FtpDownload() {
            InitializeComponent();
            ownName = this.Text;
            this.FormClosing += FtpDownload_FormClosing;
            this.Shown += FtpDownload_Shown;
        }

        /// <summary>
        /// Brings the form back from the tray and hides the icon. The ResumeLayout call below pairs
        /// with the SuspendLayout done on minimize.
        /// </summary>
        private void notifyIcon1_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.Visible = true;
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;

            // Reassigns the value of every bar that is at 100 so those bars are drawn again after
            // the form becomes visible.
            foreach (ProgressBar pbar in hiddenBars.Keys) {
                if (pbar.Value == 100)
                    pbar.Value = 100;//It will repaint itself :D
            }

            this.ResumeLayout();
            this.Update();
        }

        /// <summary>
        /// Marks a balloon as shown so that notifyIcon1_MouseMove does not open another one until
        /// t_Tick clears the flag.
        /// </summary>
        private void notifyIcon1_BalloonTipShown(object sender, EventArgs e) {
            shown = true;
        }

        /// <summary>
        /// Runs every 50 ms once the form has been minimized. It clears the balloon flag, so mouse
        /// moves over the icon open a new balloon at most about once per tick.
        /// </summary>
        private void t_Tick(object sender, EventArgs e) {
            if (shown)
                shown = false;
            ((System.Windows.Forms.Timer)sender).Start();
        }

        /// <summary>
        /// Shows the average of the last percentages of all bars that have reported, once one has.
        /// </summary>
        private void notifyIcon1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            // The divisor is the number of progress bars that have reported. Each download loop
            // adds its ID to values and its bar to hiddenBars at the same time, so both counts
            // match. Example: values 40 and 80 for two bars give 120 / 2 = 60%.
            if (!shown && hiddenBars.Count > 0) {
                int percentage = 0;

                foreach (int i in values.Values)
                    percentage += i;

                notifyIcon1.BalloonTipText = (percentage / hiddenBars.Keys.Count).ToString() + "% heruntergeladen...";
                notifyIcon1.ShowBalloonTip(50);
            }
        }

        /// <summary>
        /// On minimize, hides the form and shows the tray icon with the form's context menu. It
        /// also starts a 50 ms timer that lets hover balloons appear again. Layout stays suspended
        /// until notifyIcon1_Click resumes it.
        /// </summary>
        private void FtpDownload_Resize(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Minimized) {
                this.SuspendLayout();
                notifyIcon1.ContextMenu = this.ContextMenu;
                notifyIcon1.Visible = true;
                ShowInTaskbar = false;
                this.Visible = false;
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 50;
                t.Tick += t_Tick;
                t.Start();
            }
        }

        /// <summary>
        /// Requires setData to have run, because this method reads lhcons and chks. It raises one
        /// done flag per configuration before its listing thread starts, and then starts
        /// checkStatus to wait for all of them.
        /// </summary>
        private void FtpDownload_Shown(object sender, EventArgs e) {
            done = new bool[lhcons.Length];

            for (int i = 0; i < lhcons.Length; i++) {
                ListObjects lo = new ListObjects();
                lo.lhcon = lhcons[i];
                lo.chk = chks[i];
                lo.position = i;

                // The flag must be true before startThread, or checkStatus could see no true flag
                // and enable the controls early.
                done[i] = true;
                startThread(lo);
                loObjs.Add(lo);
            }

            // Clicks on the paging buttons are wired only here, after the first listings have
            // started.
            new Thread(checkStatus).Start();
            left.Click += b_more_Click;
            right.Click += b_more_Click;
        }

        /// <summary>
        /// Runs fillList for one configuration on a new thread, passing the struct as the thread
        /// argument.
        /// </summary>
        private void startThread(ListObjects lo) {
            ParameterizedThreadStart pstTh = new ParameterizedThreadStart(fillList);
            Thread thTh = new Thread(pstTh);
            generalThread = thTh;
            thTh.Start((object)lo);
        }

        /// <summary>
        /// The left button lowers valueToShow by 5 but never below 5, and the right button raises
        /// it by 5. Example: at 5, a left click does nothing, and a right click gives 10.
        /// </summary>
        private void b_more_Click(object sender, EventArgs e) {
            bool moreToShow = false;

            if (sender == left) {
                if (valueToShow > 5) {
                    valueToShow -= 5;
                    moreToShow = true;
                }
            } else {
                valueToShow += 5;
                moreToShow = true;
            }

            // Clears and disables every check list and raises all done flags again. It then reruns
            // fillList for each stored ListObjects and lets a new checkStatus enable the lists
            // once every thread has finished.
            if (moreToShow) {
                left.Enabled = false;
                right.Enabled = false;
                done = new bool[loObjs.Count];
                for (int i = 0; i < loObjs.Count; i++) {
                    loObjs[i].chk.Items.Clear();
                    loObjs[i].chk.Enabled = false;
                    done[i] = true;
                    startThread(loObjs[i]);
                }

                new Thread(checkStatus).Start();
            }
        }

        /// <summary>
        /// When the window is closed while not minimized, closeThreads stops the listing waits and
        /// download loops, and clearing threads ends updateDownloadRate.
        /// </summary>
        private void FtpDownload_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (FormWindowState.Minimized != WindowState) {
                closeThreads = true;
                threads = null;
                base.Dispose();
            }
        }

        /// <summary>
        /// Must be called before the form is shown. It copies the ArrayList into an LHConfig array
        /// and builds the panels only when at least one configuration is given.
        /// </summary>
        public void setData(ArrayList lhs, string folder) {
            this.folderPath = folder;
            lhcons = (LHConfig[])lhs.ToArray(typeof(LHConfig));
            if (lhcons != null && lhcons.Length > 0)
                createElements();
        }

        /// <summary>
        /// Builds the -5/5+ paging buttons at the top and one 190-pixel panel per configuration,
        /// each followed by a 2-pixel black separator. It ends with a Download All button below the
        /// last panel.
        /// </summary>
        private void createElements() {
            chks = new CheckedListBox[lhcons.Length];
            Panel[] pans = new Panel[lhcons.Length];
            Panel[] pans2 = new Panel[lhcons.Length];
            Label[] labels = new Label[lhcons.Length];
            Button[] buts = new Button[lhcons.Length];
            Label[] stats = new Label[lhcons.Length];
            ProgressBar[] prgs = new ProgressBar[lhcons.Length];
            Label[] fileNames = new Label[lhcons.Length];
            // basePoint is the running y position. Panel i starts at 30 + 192 * i, because each
            // step adds 190 for the panel and 2 for the separator. Example: the second panel
            // starts at 222.
            int basePoint = 30, addPoint = 6;
            left.Text = "-5";
            left.Width = 30;
            left.Location = new Point((this.Width / 2) - 30, 5);
            left.Enabled = false;
            right.Text = "5+";
            right.Width = 30;
            right.Location = new Point((this.Width / 2), 5);
            right.Enabled = false;
            this.Controls.Add(left);
            this.Controls.Add(right);
            // Controls that the handlers look up later are named prefix + "_" + ID, for example
            // "button_31". FtpDownload_Click and FtpDownload_ItemCheck take the ID back by
            // splitting the name on '_'.
            for (int i = 0; i < lhcons.Length; i++) {
                string lhName = lhcons[i].ShortName.Replace(" ", "");
                pans[i] = new Panel();
                pans[i].Name = "panel_" + lhcons[i].ID.ToString();
                pans[i].Size = new Size(this.Width - 30, 190);
                pans[i].Location = new Point(0, basePoint);

                labels[i] = new Label();
                labels[i].Name = "label_" + lhName;
                labels[i].Text = lhcons[i].ID.ToString() + ": " + lhcons[i].ShortName;
                labels[i].Width = 100;
                labels[i].Location = new Point(1, addPoint);

                chks[i] = new CheckedListBox();
                chks[i].Size = new Size(400, 170);
                chks[i].Name = "chk_" + lhcons[i].ID.ToString();
                chks[i].Location = new Point(105, addPoint);
                chks[i].ItemCheck += FtpDownload_ItemCheck;
                chks[i].Enabled = false;

                buts[i] = new Button();
                buts[i].Name = "button_" + lhcons[i].ID.ToString();
                buts[i].Size = new Size(300, 25);
                buts[i].Location = new Point(550, addPoint);
                buts[i].Text = "Download Zip's";
                buts[i].Enabled = false;
                buts[i].Click += FtpDownload_Click;

                stats[i] = new Label();
                stats[i].Name = "stat_" + lhcons[i].ID.ToString();
                stats[i].Text = "Status: 0%";
                stats[i].Width = 200;
                stats[i].Location = new Point(550, 60);

                prgs[i] = new ProgressBar();
                prgs[i].Name = "progressBar_" + lhcons[i].ID.ToString();
                prgs[i].Size = new Size(300, 20);
                prgs[i].Location = new Point(550, 90);
                prgs[i].Minimum = 0;
                prgs[i].Maximum = 100;
                prgs[i].Value = 0;

                fileNames[i] = new Label();
                fileNames[i].Name = "file_stat_" + lhcons[i].ID.ToString();
                fileNames[i].Text = "Aktuelle Datei: ...";
                fileNames[i].Width = 300;
                fileNames[i].Location = new Point(550, 120);

                // The separator sits right under the panel, at the position the panel just
                // reserved.
                basePoint += 190;

                pans2[i] = new Panel();
                pans2[i].Name = "pan_" + lhName;
                pans2[i].Size = new Size(this.Width - 30, 2);
                pans2[i].BackColor = Color.Black;
                pans2[i].Location = new Point(0, basePoint);

                basePoint += 2;

                pans[i].Controls.Add(labels[i]);
                pans[i].Controls.Add(chks[i]);
                pans[i].Controls.Add(buts[i]);
                pans[i].Controls.Add(stats[i]);
                pans[i].Controls.Add(prgs[i]);
                pans[i].Controls.Add(fileNames[i]);

                this.Controls.Add(pans[i]);
                this.Controls.Add(pans2[i]);
            }

            // Download All, placed 5 pixels below the last separator.
            Button all = new Button();
            all.Name = "All_Click_Button";
            all.Width = 300;
            all.Height = 30;
            all.Text = "Download All";
            all.Location = new Point((this.Width / 2) - 150, basePoint + 5);
            all.Click += b_Click;
            this.Controls.Add(all);
        }

        /// <summary>
        /// Clicks every enabled per-configuration button inside the panels. Those buttons are only
        /// enabled while something is checked in their list, so only those configurations start.
        /// </summary>
        private void b_Click(object sender, EventArgs e) {
            foreach (Control c in this.Controls) {
                if (c is Panel) {
                    if (c.Controls != null && c.Controls.Count > 0) {
                        foreach (Control cc in c.Controls) {
                            if (cc.Name.StartsWith("button_")) {
                                if (cc.Enabled) ((Button)cc).PerformClick();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the configuration ID from the button name "button_&lt;ID&gt;" and finds the
        /// panel's controls by the same naming scheme. It then starts a downloadProcess thread with
        /// them and disables the button, so each configuration runs at most once per click.
        /// </summary>
        private void FtpDownload_Click(object sender, EventArgs e) {
            left.Enabled = false;
            right.Enabled = false;
            count++;
            Button b = sender as Button;
            // Splitting "button_31" on '_' gives "31". The same ID string then finds "panel_31",
            // "chk_31" and the other controls.
            string lhCon = b.Name.Split('_')[1];
            Control cpanel = this.Controls.Find("panel_" + lhCon, false)[0];
            CheckedListBox chk = (CheckedListBox)cpanel.Controls.Find("chk_" + lhCon, false)[0];
            ProgressBar prg = (ProgressBar)cpanel.Controls.Find("progressBar_" + lhCon, false)[0];
            Label stats = (Label)cpanel.Controls.Find("stat_" + lhCon, false)[0];
            Label fileName = (Label)cpanel.Controls.Find("file_stat_" + lhCon, false)[0];

            string[] toDownload = new string[chk.CheckedItems.Count];

            // For these IDs the whole filtered listing that fillList stored is downloaded, and
            // what is checked is ignored. For all other IDs only the checked entries are
            // downloaded.
            switch (Convert.ToInt32(lhCon)) {
                case 31:
                    toDownload = new string[sz.Count];
                    sz.CopyTo(toDownload, 0);
                    break;
                case 32:
                    toDownload = new string[bz.Count];
                    bz.CopyTo(toDownload, 0);
                    break;
                case 36:
                    toDownload = new string[st.Count];
                    st.CopyTo(toDownload, 0);
                    break;
                case 38:
                    toDownload = new string[bzHz.Count];
                    bzHz.CopyTo(toDownload, 0);
                    break;
                case 39:
                    toDownload = new string[bzBaby.Count];
                    bzBaby.CopyTo(toDownload, 0);
                    break;
                case 40:
                    toDownload = new string[bzGlueck.Count];
                    bzGlueck.CopyTo(toDownload, 0);
                    break;
                case 80:
                case 220:
                    toDownload = new string[mdhl.Count];
                    mdhl.CopyTo(toDownload, 0);
                    break;
                default:
                    chk.CheckedItems.CopyTo(toDownload, 0);
                    break;
            }

            // count has already been raised for this thread. downloadProcess lowers it when it
            // ends.
            ParameterizedThreadStart thSt = new ParameterizedThreadStart(this.downloadProcess);
            Thread th = new Thread(thSt);
            ProgressElements btc = new ProgressElements();
            btc.prg = prg;
            // getNotDir decides whether the entries are file lines or directory lines, which
            // selects the branch that downloadProcess takes.
            if (getNotDir(Convert.ToInt32(lhCon)))
                btc.files = toDownload;
            else
                btc.directories = toDownload;
            btc.stat = stats;
            btc.filestat = fileName;

            foreach (LHConfig l in lhcons)
                if (Convert.ToInt32(lhCon) == l.ID) {
                    btc.lhcon = l;
                    break;
                }

            th.Start(btc);
            // A non-null threads list keeps updateDownloadRate looping.
            if (threads == null)
                threads = new ArrayList();
            threads.Add(threads);
            b.Enabled = false;

            // The rate thread is started once, on the first download click, and runs until closing
            // clears threads.
            if (tick == null && TOwn == null) {
                tick = new ParameterizedThreadStart(this.updateDownloadRate);
                TOwn = new Thread(tick);
                TOwn.Start(this);
            }
        }

        /// <summary>
        /// ItemCheck fires before the new state is applied, so CheckedItems still contains the item
        /// being unchecked. Example: two items checked and one is unchecked gives Count 2, so the
        /// button stays enabled. One item checked and unchecked gives Count 1, so the button is
        /// disabled.
        /// </summary>
        private void FtpDownload_ItemCheck(object sender, ItemCheckEventArgs e) {
            CheckedListBox chk = sender as CheckedListBox;

            if (e.NewValue == CheckState.Checked) {
                string lhCon = chk.Name.Split('_')[1];
                Control cpanel = this.Controls.Find("panel_" + lhCon, false)[0];
                ((Button)cpanel.Controls.Find("button_" + lhCon, false)[0]).Enabled = true;
            } else {
                if (chk.CheckedItems.Count > 1) {
                    string lhCon = chk.Name.Split('_')[1];
                    Control cpanel = this.Controls.Find("panel_" + lhCon, false)[0];
                    ((Button)cpanel.Controls.Find("button_" + lhCon, false)[0]).Enabled = true;
                } else {
                    string lhCon = chk.Name.Split('_')[1];
                    Control cpanel = this.Controls.Find("panel_" + lhCon, false)[0];
                    ((Button)cpanel.Controls.Find("button_" + lhCon, false)[0]).Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs on its own thread for one configuration. It connects, works out the list of files
        /// and their total size, and downloads each file into folderPath\FtpFolder while it reports
        /// one combined percentage for the configuration. Any exception ends the run with "Status:
        /// Fehler". In both cases it disconnects, lowers count, and shows the message box once
        /// count reaches zero.
        /// </summary>
        private void downloadProcess(object obj) {
            SecurityManager sm = new SecurityManager(key, iv);
            ProgressElements btc = (ProgressElements)obj;
            FTP ftp = null;
            bool failed = false;
            try {
            // The stored user and password are encrypted and are decrypted with key and iv on each
            // connect.
            ftp = new FTP(btc.lhcon.FtpIp, btc.lhcon.FtpPort, sm.decryptData(btc.lhcon.FtpUser), sm.decryptData(btc.lhcon.FtpPass));
            ftp.PassiveMode = btc.lhcon.PassivMode;

            // "NotDefined" and "~" both mean that the server's start folder is used as is.
            if (btc.lhcon.FolderOnFtp != "NotDefined" && btc.lhcon.FolderOnFtp != "~")
                ftp.ChangeDir(btc.lhcon.FolderOnFtp);
            string[] fileNames = new string[1];
            // In file mode, fileNames gets one slot per selected listing line. In directory mode
            // it is replaced after the folders have been listed.
            if (getNotDir(btc.lhcon.ID))
                fileNames = new string[btc.files.Length];
            long bytesDownLoaded = 0, toDownloadSize = 0;
            int percentage = 0;
            //Große Dateien werden nicht gelöscht, dies muss daher von uns erledigt werden.
            //Zumindest für die Dateien, die wir laden wollen.
            if (btc.lhcon.ID == 32 || btc.lhcon.ID == 38 || btc.lhcon.ID == 39 || btc.lhcon.ID == 40) {
                // Every file directly in the local folder of these configurations is removed
                // before downloading. Files that cannot be deleted are skipped.
                if (System.IO.Directory.Exists(folderPath + "\\" + btc.lhcon.FtpFolder)) {
                    string[] files = System.IO.Directory.GetFiles(folderPath + "\\" + btc.lhcon.FtpFolder);
                    foreach (string file in files) {
                        try {
                            System.IO.File.Delete(file);
                        }
                        catch (Exception) { }
                    }
                }
            }
            // File mode: each entry is a raw listing line. The name is its last token, and the
            // size is parsed by getFileSize, which handles both Windows-style and "-rw" Unix-style
            // lines.
            if (getNotDir(btc.lhcon.ID)) {
                for (int i = 0; i < btc.files.Length; i++) {
                    fileNames[i] = getCorrectFile(btc.files[i]);
                    long fileSizeVal = 0;

                    // When the size does not parse, the name probably held a space. Example: for
                    // "... 12345 a b.zip", getCorrectFile gives "b.zip" and getFileSize then
                    // yields "a". getCorrectedForFR is then asked for the name "a b.zip" and the
                    // size "12345".
                    if (long.TryParse(getFileSize(btc.files[i], fileNames[i]), out fileSizeVal))
                        toDownloadSize += fileSizeVal;
                    else {
                        string[] temp = getCorrectedForFR(btc.files[i]).Split(',');
                        fileNames[i] = temp[0];
                        if (long.TryParse(temp[1], out fileSizeVal))
                            toDownloadSize += fileSizeVal;
                    }
                }
            }
            else {
                // Directory mode: each checked directory is listed on a fresh connection. Its PDF
                // files are collected as "dir\file" paths, and a directory that fails is logged
                // and skipped.
                ArrayList alFilesAddresses = new ArrayList();
                for (int i = 0; i < btc.directories.Length; i++) {
                    string dir = getCorrectDirectory(btc.directories[i]);
                    try {
                        //Disconnect and reconnect again
                        ftp.Disconnect();
                        // After a reconnect the client starts over at the server's start folder,
                        // so FolderOnFtp is entered again before the directory.
                        ftp = new FTP(btc.lhcon.FtpIp, btc.lhcon.FtpPort, sm.decryptData(btc.lhcon.FtpUser), sm.decryptData(btc.lhcon.FtpPass));
                        ftp.PassiveMode = btc.lhcon.PassivMode;

                        if (btc.lhcon.FolderOnFtp != "NotDefined" && btc.lhcon.FolderOnFtp != "~")
                            ftp.ChangeDir(btc.lhcon.FolderOnFtp);

                        ftp.ChangeDir(dir);
                        ArrayList alInDir = ftp.ListFiles();

                        // Keeps only entries whose extension contains PDF. Size and name come from
                        // the Windows-style line, with the same space-in-name fallback as in file
                        // mode.
                        foreach (string s in alInDir) {
                            if (Path.GetExtension(s).ToUpper().IndexOf("PDF", 0, System.StringComparison.OrdinalIgnoreCase) != -1) {
                                if (s != null) {
                                    long fileSizeVal = 0;

                                    // Example: for "05-10-16 08:12AM 12345 a.pdf",
                                    // getCorrectFileSize returns "12345", and getEndFile returns
                                    // "a.pdf" as the text after the size, giving "dir\a.pdf".
                                    if (long.TryParse(getCorrectFileSize(s), out fileSizeVal)) {
                                        toDownloadSize += fileSizeVal;
                                        alFilesAddresses.Add(dir + "\\" + getEndFile(s, fileSizeVal.ToString()));
                                    } else {
                                        string[] rtn = getCorrectedForFR(s).Split(',');
                                        if (long.TryParse(rtn[1], out fileSizeVal))
                                            toDownloadSize += fileSizeVal;
                                        alFilesAddresses.Add(dir + "\\" + rtn[0]);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception err) {
                        IFLogger.logError(err.ToString(), false);
                    }
                }
                // From here on, both modes share fileNames. Entries are plain names in file mode
                // and "dir\name" paths in directory mode.
                fileNames = new string[alFilesAddresses.Count];
                alFilesAddresses.CopyTo(fileNames, 0);
            }

            // Downloads the files in order. The progress bar is reset once, before the first file.
            for (int i = 0; i < fileNames.Length; i++) {
                if (i == 0) {
                    try {
                        this.Invoke(new MethodInvoker(() => {
                            btc.prg.Value = 0;
                        }));
                    }
                    catch (Exception err) {
                        IFLogger.logError(err.ToString(), false);
                    }
                    finally {

                    }
                }
                // The label shows only the part after the first backslash, plus the position in
                // the list. Example: "2016\a.pdf" as the third of five files shows "a.pdf  (3/5)".
                if (this.Visible) {
                    try {
                        this.Invoke(new MethodInvoker(() => {
                            if (fileNames[i].IndexOf("\\") == -1) {
                                btc.filestat.Text = "Aktuelle Datei: " + fileNames[i] + "  (" + (i + 1).ToString() + "/" + fileNames.Length.ToString() + ")";
                            } else {
                                string first = fileNames[i].Substring(0, fileNames[i].IndexOf("\\"));
                                string last = fileNames[i].Replace(first + "\\", "");
                                btc.filestat.Text = "Aktuelle Datei: " + last + "  (" + (i + 1).ToString() + "/" + fileNames.Length.ToString() + ")";
                            }
                        }));
                    }
                    catch (Exception err) {
                        IFLogger.logError(err.ToString(), false);
                    }
                    finally {

                    }
                }
                // Names come from the server listing, so any name that would land outside the
                // local configuration folder is logged and skipped.
                if (!isInDownloadFolder(folderPath + "\\" + btc.lhcon.FtpFolder, fileNames[i])) {
                    IFLogger.logError("Ungültiger Dateiname: " + fileNames[i], false);
                    continue;
                }
                // Creates the root and the configuration folder on demand, then every folder
                // segment of a "dir\file" path except the last one, which is the file name.
                if (!Directory.Exists(folderPath))
                    Directory.CreateDirectory(folderPath);
                if (!Directory.Exists(folderPath + "\\" + btc.lhcon.FtpFolder))
                    Directory.CreateDirectory(folderPath + "\\" + btc.lhcon.FtpFolder);
                //Lege ordner an, um richtige Dateien zu speichern.
                if (fileNames[i].IndexOf("\\") != -1) {
                    string[] allDirs = fileNames[i].Split(new string[] { "\\" }, StringSplitOptions.None);
                    string derPfad = folderPath + "\\" + btc.lhcon.FtpFolder;

                    for (int i2 = 0; i2 < allDirs.Length - 1; i2++) {
                        if (!System.IO.Directory.Exists(derPfad + "\\" + allDirs[i2]))
                            System.IO.Directory.CreateDirectory(derPfad + "\\" + allDirs[i2]);

                        derPfad += "\\" + allDirs[i2];
                    }
                }

                // temp holds the value left over from the previous loop pass. It is used to work
                // out what is added to totalDownloadSize.
                long fSize = 0L, temp = 0L;
                // Removes an earlier local copy before the download writes the file again.
                if (File.Exists(folderPath + "\\" + btc.lhcon.FtpFolder + "\\" + fileNames[i]))
                    File.Delete(folderPath + "\\" + btc.lhcon.FtpFolder + "\\" + fileNames[i]);

                // A plain name is fetched from the current folder. A "dir\file" path needs a new
                // connection that enters FolderOnFtp and then the first segment, and the rest of
                // the path is fetched there.
                if (fileNames[i].IndexOf("\\") == -1)
                    ftp.OpenDownload(fileNames[i], folderPath + "\\" + btc.lhcon.FtpFolder + "\\" + fileNames[i], true);
                else {
                    string firstDir = fileNames[i].Substring(0, fileNames[i].IndexOf("\\"));
                    string lastDir = fileNames[i].Replace(firstDir + "\\", "");
                    ftp.Disconnect();
                    ftp = new FTP(btc.lhcon.FtpIp, btc.lhcon.FtpPort, sm.decryptData(btc.lhcon.FtpUser), sm.decryptData(btc.lhcon.FtpPass));
                    ftp.PassiveMode = btc.lhcon.PassivMode;

                    if (btc.lhcon.FolderOnFtp != "NotDefined" && btc.lhcon.FolderOnFtp != "~")
                        ftp.ChangeDir(btc.lhcon.FolderOnFtp);
                    ftp.ChangeDir(firstDir);
                    ftp.OpenDownload(lastDir, folderPath + "\\" + btc.lhcon.FtpFolder + "\\" + fileNames[i], true);
                }

                // DoDownload keeps returning a positive value while data arrives; closeThreads
                // ends the download of this publisher.
                while (ftp.DoDownload() > 0) {
                    if (closeThreads) {
                        ftp.Disconnect();
                        return;
                    } else {
                        // BytesTotal is read as the byte count of the current file. Added to the
                        // finished files, it gives one percentage for the whole configuration.
                        // Example: 1000 bytes done plus 500 of a total of 2000 gives 75.
                        fSize = ftp.BytesTotal;
                        temp = fSize - temp;
                        percentage = (int)((bytesDownLoaded + fSize) * 100 / toDownloadSize);

                        // Values above 100 are neither stored nor shown.
                        if (percentage <= 100) {
                            if (!values.ContainsKey(btc.lhcon.ID.ToString()))
                                values.Add(btc.lhcon.ID.ToString(), percentage);
                            values[btc.lhcon.ID.ToString()] = percentage;

                            if (this.Visible) {
                                try {
                                    this.Invoke(new MethodInvoker(() => {
                                        btc.prg.Value = percentage;
                                        btc.stat.Text = "Status: " + percentage.ToString() + "%";
                                    }));
                                }
                                catch (Exception err) {
                                    IFLogger.logError(err.ToString(), false);
                                }
                                finally {

                                }
                            }

                            // Records this bar for the tray restore and makes it count in the
                            // divisor for the averages.
                            if (!hiddenBars.Keys.Contains(btc.prg))
                                hiddenBars.Add(btc.prg, percentage);
                            hiddenBars[btc.prg] = percentage;
                        }

                        // Negative differences are not added to the rate counter.
                        if (temp >= 0)
                            totalDownloadSize += temp;

                        Thread.Sleep(10);
                    }
                }
                // Adds the finished file's bytes to the base before the next file starts.
                bytesDownLoaded += ftp.BytesTotal;
            }
            }
            catch (Exception err) {
                // A failed folder change, listing or download ends this publisher's download. It
                // is logged, the connection is closed below and the status shows the failure.
                IFLogger.logError(err.ToString(), false);
                failed = true;
            }

            // Runs after success and after failure alike: it closes the connection and sets the
            // final status text.
            if (ftp != null)
                ftp.Disconnect();
            if (this.Visible)
                this.Invoke(new MethodInvoker(() => {
                    btc.stat.Text = failed ? "Status: Fehler" : "Status: Fertig";
                }));
            // count is shared by all download threads. The thread that takes it to zero re-enables
            // paging and shows the completion message.
            count--;
            if (count == 0) {
                try {
                    if (this.Visible)
                        this.Invoke(new MethodInvoker(() => {
                            left.Enabled = true;
                            right.Enabled = true;
                        }));
                }
                catch (Exception err) {
                    IFLogger.logError(err.ToString(), false);
                }
                finally {

                }
                MessageBox.Show("Download fertig!");
            }
        }

        /// <summary>
        /// Returns true only when relativePath joined to baseFolder resolves inside baseFolder. It
        /// returns false for empty or rooted paths, for any segment made only of dots and spaces
        /// (such as ".."), and on any path error. Example: "a\b.pdf" under "C:\dl\X" resolves to
        /// "C:\dl\X\a\b.pdf", which starts with "C:\dl\X\", so the result is true.
        /// </summary>
        private bool isInDownloadFolder(string baseFolder, string relativePath) {
            try {
                if (string.IsNullOrEmpty(relativePath) || Path.IsPathRooted(relativePath))
                    return false;
                foreach (string part in relativePath.Split('\\', '/')) {
                    if (part.Length > 0 && part.Trim(' ', '.').Length == 0)
                        return false;
                }
                // The trailing separator keeps a sibling such as "C:\dl\X2" from matching the base
                // "C:\dl\X".
                string basePath = Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(baseFolder + "\\" + relativePath);
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Returns the trimmed text after the last space, which in a listing line is the name.
        /// Example: "05-10-16 08:12AM 12345 a.zip" gives "a.zip". A string without spaces comes
        /// back unchanged, and an exception gives an empty string.
        /// </summary>
        private string getCorrectFile(string toCorrect) {
            try {
                string rtn = string.Empty;
                // A space at index 0 makes the IsDigit check below read index -1 and throw, so the
                // catch returns an empty string.
                int lastSpace = toCorrect.LastIndexOf(' ');

                if (lastSpace != -1) {
                    if (Char.IsDigit(toCorrect[lastSpace - 1])) {
                        lastSpace = toCorrect.LastIndexOf(' ');
                    }
                    rtn = toCorrect.Substring(lastSpace).Trim();
                    return rtn;
                }
                return toCorrect;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Removes every token that contains a non-digit character and returns what is left,
        /// trimmed. Example: "05-10-16 08:12AM 12345 a.pdf" gives "12345". Strings with fewer than
        /// two tokens are returned unchanged.
        /// </summary>
        private string getCorrectFileSize(string toCorrect) {
            try {
                // isNumber is set to true when a non-digit is found, so the tokens that get
                // removed are the non-numeric ones.
                string[] arr = toCorrect.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (arr != null && arr.Length > 1) {
                    foreach (string s in arr) {
                        bool isNumber = false;
                        foreach (char c in s) {
                            if (!Char.IsDigit(c)) {
                                isNumber = true;
                                break;
                            }
                        }
                        if (isNumber) {
                            toCorrect = toCorrect.Replace(s, "");
                        }
                    }
                    string rt = toCorrect.Trim();
                    return rt;
                }
                return toCorrect;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the trimmed text after the first occurrence of size in the line. Example:
        /// "05-10-16 08:12AM 12345 a.pdf" with the size "12345" gives "a.pdf". If size does not
        /// occur, Substring throws to the caller.
        /// </summary>
        private string getEndFile(string startfile, string size) {
            string rtn = startfile.Replace(size, "*****");
            rtn = rtn.Substring(rtn.IndexOf("*****")).Replace("*****", "");
            return rtn.Trim();
        }

        /// <summary>
        /// Returns the trimmed text after the last "&lt;DIR&gt;" marker. Example: "05-10-16 08:12AM
        /// &lt;DIR&gt; 2016" gives "2016". A line without the marker comes back trimmed.
        /// </summary>
        private string getCorrectDirectory(string toCorrect) {
            try {
                string[] arr = toCorrect.Split(new string[] { "<DIR>" }, StringSplitOptions.None);
                if (arr != null && arr.Length > 0) {
                    return arr[arr.Length - 1].Trim(new char[] { '\r', '\n', '\t', ' ' });
                }
                return toCorrect;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Removes the already-found name from the line. A "-rw" line is parsed as a Unix listing;
        /// otherwise the last remaining token, the size in a Windows line, is returned. Example:
        /// "05-10-16 08:12AM 12345 a.zip" minus "a.zip" gives "12345".
        /// </summary>
        private string getFileSize(string file, string correctedFile) {
            try {
                string rtn = string.Empty;

                if (file != string.Empty && correctedFile != string.Empty) {
                    rtn = file.Replace(correctedFile, "").Trim();
                    // The remainder of a Unix line starts with the permissions, so the line is
                    // handed to getFileSizeForLinux, which counts tokens from the end.
                    if (rtn.StartsWith("-rw", StringComparison.InvariantCultureIgnoreCase))
                        return getFileSizeForLinux(file);
                    return getCorrectFile(rtn);
                }
                return rtn;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the last two space-separated tokens as the name and the token before them as the
        /// size, and returns them as "name,size". Example: "... 12345 a b.zip" gives "a
        /// b.zip,12345". On an exception it returns an empty string.
        /// </summary>
        private string getCorrectedForFR(string file) {
            try {
                string rtn = string.Empty;
                // secondLastSpace is where the two-token name begins.
                int lastSpace = file.LastIndexOf(' ');
                int secondLastSpace = file.Substring(0, lastSpace).LastIndexOf(' ');
                rtn = file.Substring(secondLastSpace).Trim();
                string temp = file.Replace(rtn, "").Trim();
                lastSpace = temp.LastIndexOf(' ');
                rtn = rtn + "," + temp.Substring(lastSpace).Trim();
                return rtn;
            }
            catch (Exception) {
                return string.Empty;
            }
        }

        /// <summary>
        /// Drops the last four space-separated tokens of a Unix listing line (name, time, day,
        /// month), then returns the token before them. Example: "-rw-r--r-- 1 owner group 12345 Oct
        /// 5 08:12 a.zip" gives "12345". A line without spaces comes back unchanged.
        /// </summary>
        private string getFileSizeForLinux(string file) {
            string rtn = file;
            // The first cut is not trimmed. The later cuts trim, which swallows the padding that
            // ls puts before short day numbers.
            int lastSpace = file.LastIndexOf(' ');
            if (lastSpace != -1) {
                rtn = rtn.Substring(0, lastSpace);
                lastSpace = rtn.LastIndexOf(' ');
                if (lastSpace != -1)
                    rtn = rtn.Substring(0, lastSpace).Trim();
                lastSpace = rtn.LastIndexOf(' ');
                if (lastSpace != -1)
                    rtn = rtn.Substring(0, lastSpace).Trim();
                lastSpace = rtn.LastIndexOf(' ');
                if (lastSpace != -1)
                    rtn = rtn.Substring(0, lastSpace).Trim();
                lastSpace = rtn.LastIndexOf(' ');
                if (lastSpace != -1)
                    rtn = rtn.Substring(lastSpace).Trim();
            }
            return rtn;
        }

        /// <summary>
        /// Runs until threads becomes null. Each second it resets the byte counter, sleeps, then
        /// shows in the title the bytes counted during that sleep divided by 1024000, plus the
        /// average percentage. Example: 3072000 bytes give 3. Invoke errors are ignored.
        /// </summary>
        private void updateDownloadRate(object frm) {
            FtpDownload ft = (FtpDownload)frm;
            while (threads != null) {
                // The counter is reset before the sleep, so the value read after the sleep covers
                // only that second.
                totalDownloadSize = 0;
                System.Threading.Thread.Sleep(1000);
                if (threads != null) {
                    try {
                        this.Invoke(new MethodInvoker(() => {
                            int percentage = 0;
                            foreach (int i in values.Values)
                                percentage += i;

                            // With no bar reported yet, the divisor becomes 1 to avoid a division
                            // by zero.
                            int valsCount = hiddenBars.Keys.Count;
                            if (valsCount == 0)
                                valsCount = 1;
                            ft.Text = ownName + " - Downloadrate: " + (totalDownloadSize / 1024000) + " KB/s   " + (percentage / valsCount) + "%";
                        }));
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Lists the server of one configuration and shows the newest valueToShow entries in its
        /// check list. If lo.files is already set, that list is shown without connecting. The done
        /// flag of the configuration is cleared at the end, even after a connection error; the
        /// early returns on a failed Invoke leave it as it is.
        /// </summary>
        private void fillList(object i) {
            ListObjects lo = (ListObjects)i;
            FTP ftp = null;
            try {
                if (lo.files == null) {
                    // Configurations with this address are never contacted. They only have their
                    // done flag cleared.
                    if (lo.lhcon.FtpIp != "ftp://0.0.0.0") {
                        SecurityManager sm = new SecurityManager(key, iv);

                        // Waits while another listing thread uses the same server address, or
                        // until closing is requested. The address is then registered so that
                        // others wait for it.
                        while (checkFtp(lo.lhcon.FtpIp)) {
                            if (closeThreads) {
                                break;
                            } else {
                                Thread.Sleep(20);
                            }
                        }
                        ftpIps.Add(lo.lhcon.FtpIp);
                        ftp = new FTP(lo.lhcon.FtpIp, lo.lhcon.FtpPort, sm.decryptData(lo.lhcon.FtpUser), sm.decryptData(lo.lhcon.FtpPass));
                        ftp.PassiveMode = lo.lhcon.PassivMode;
                        if (lo.lhcon.FolderOnFtp != "NotDefined" && lo.lhcon.FolderOnFtp != "~")
                            ftp.ChangeDir(lo.lhcon.FolderOnFtp);

                        ArrayList lhList = new ArrayList();
                        try {
                            // These IDs are the same ones for which getNotDir is false, so
                            // directories are listed for them and files for all others.
                            switch (lo.lhcon.ID) {
                                case 30:
                                    lhList = ftp.ListDirectories();
                                    break;
                                case 33:
                                    lhList = ftp.ListDirectories();
                                    break;

                                case 42:
                                    lhList = ftp.ListDirectories();
                                    break;
                                case 43:
                                    lhList = ftp.ListDirectories();
                                    break;
                                case 44:
                                    lhList = ftp.ListDirectories();
                                    break;
                                default:
                                    lhList = ftp.ListFiles();
                                    break;
                            }
                        }
                        catch (Exception err) {
                            // A failed listing is logged and shown in the check list. A new
                            // fillList thread retries after 500 ms unless the form is closing, and
                            // this run goes on with an empty list, so it still frees the address
                            // and clears its done flag.
                            IFLogger.logError(err.ToString(), false);
                            try {
                                this.Invoke(new MethodInvoker(() => {
                                    lo.chk.Items.Add("Fehler " + err.ToString());
                                }));
                            }
                            catch (Exception) {
                                ftpIps = null;
                                return;
                            }
                            Thread.Sleep(500);
                            if (!closeThreads)
                                new Thread(new ParameterizedThreadStart(fillList)).Start(lo);
                        }

                        // Frees the server address for waiting threads. The list is then rebuilt
                        // without null entries into a new list.
                        if (ftp != null)
                            ftp.Disconnect();
                        if (ftpIps != null)
                            ftpIps.Remove(lo.lhcon.FtpIp);
                        List<string> tempIps = new List<string>();
                        if (ftpIps != null) {
                            foreach (string s in ftpIps)
                            {
                                if (s != null)
                                    tempIps.Add(s);
                            }
                        }
                        ftpIps = tempIps;
                        generalThread = null;
                        // Keeps file lines whose extension contains ZIP, GZ or PDF for file-mode
                        // IDs, and only "<DIR>" lines for directory-mode IDs.
                        ArrayList alSorter = new ArrayList();

                        foreach (string s in lhList) {
                            if (getNotDir(lo.lhcon.ID) && s.IndexOf("<DIR>") == -1) {
                                if (Path.GetExtension(s).ToUpper().IndexOf("ZIP") != -1 | Path.GetExtension(s).ToUpper().IndexOf("GZ") != -1 | Path.GetExtension(s).ToUpper().IndexOf("PDF") != -1) {
                                    if (s != null)
                                        alSorter.Add(s);
                                }
                            }
                            else if (!getNotDir(lo.lhcon.ID) && s.IndexOf("<DIR>") != -1) {
                                if (s != null)
                                    alSorter.Add(s);
                            }
                        }

                        // For these IDs the download button later fetches the whole filtered list,
                        // so it is kept in the matching field. Example: ID 31 fills sz.
                        if (lo.lhcon.ID == 80 || lo.lhcon.ID == 220) {
                            mdhl = new ArrayList();
                            mdhl = alSorter;
                        }

                        if (lo.lhcon.ID == 31) {
                            sz = new ArrayList();
                            sz = alSorter;
                        }

                        if (lo.lhcon.ID == 36) {
                            st = new ArrayList();
                            st = alSorter;
                        }

                        if (lo.lhcon.ID == 32 || (lo.lhcon.ID >= 38 && lo.lhcon.ID <= 40)) {
                            switch (lo.lhcon.ID) {
                                case 32:
                                    bz = new ArrayList();
                                    bz = alSorter;
                                    break;
                                case 38:
                                    bzHz = new ArrayList();
                                    bzHz = alSorter;
                                    break;
                                case 39:
                                    bzBaby = new ArrayList();
                                    bzBaby = alSorter;
                                    break;
                                case 40:
                                    bzGlueck = new ArrayList();
                                    bzGlueck = alSorter;
                                    break;
                            }
                        }

                        // A first line starting with "-" is taken as a Unix listing and is not
                        // sorted with DateSorter. Either way the list is reversed, and the first
                        // valueToShow entries are shown.
                        if (alSorter.Count > 0) {
                            if (!alSorter[0].ToString().Trim().StartsWith("-")) {
                                alSorter.Sort(new ImportApp.DRAROVIO.Anzeigen.Business.Globales.DateSorter());
                            }
                            alSorter.Reverse();
                            lo.files = alSorter;
                            // Example: with valueToShow 5 and 12 entries, the first 5 are shown.
                            // With 3 entries, all 3 are shown.
                            if (alSorter.Count >= valueToShow) {
                                string[] filesToChk = new string[valueToShow];
                                Array.Copy(alSorter.ToArray(), filesToChk, valueToShow);
                                if (filesToChk != null) {
                                    try {
                                        this.Invoke(new MethodInvoker(() => {
                                            lo.chk.Items.Clear();
                                            lo.chk.Items.AddRange(filesToChk);
                                        }));
                                    }
                                    catch (Exception) {
                                        ftpIps = null;
                                        return;
                                    }
                                }
                            } else {
                                string[] filesToChk = new string[alSorter.Count];
                                Array.Copy(alSorter.ToArray(), filesToChk, alSorter.Count);
                                if (filesToChk != null) {
                                    try {
                                        this.Invoke(new MethodInvoker(() => {
                                            lo.chk.Items.AddRange(filesToChk);
                                        }));
                                    }
                                    catch (Exception) {
                                        ftpIps = null;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Shows the list cached in lo.files instead of listing the server again.
                    ArrayList al = (ArrayList)lo.files;
                    if (al.Count >= valueToShow) {
                        string[] filesToChk = new string[valueToShow];
                        Array.Copy(al.ToArray(), filesToChk, valueToShow);
                        if (filesToChk != null) {
                            try {
                                this.Invoke(new MethodInvoker(() => {
                                    lo.chk.Items.AddRange(filesToChk);
                                }));
                            }
                            catch (Exception) {
                                ftpIps = null;
                                return;
                            }
                        }
                    } else {
                        string[] filesToChk = new string[al.Count];
                        Array.Copy(al.ToArray(), filesToChk, al.Count);
                        if (filesToChk != null) {
                            try {
                                this.Invoke(new MethodInvoker(() => {
                                    lo.chk.Items.AddRange(filesToChk);
                                }));
                            }
                            catch (Exception) {
                                ftpIps = null;
                                return;
                            }
                        }
                    }
                }
                // Lowering the flag lets checkStatus enable the controls once every configuration
                // has finished.
                done[lo.position] = false;
            }
            catch (Exception err) {
                IFLogger.logError("Connect FTP: " + err.Message, false);
                // A failed connect or folder change closes the connection and frees the server
                // for the other publishers on it.
                if (ftp != null)
                    ftp.Disconnect();
                if (ftpIps != null)
                    ftpIps.Remove(lo.lhcon.FtpIp);
                done[lo.position] = false;
            }
        }

        /// <summary>
        /// Returns false for the configuration IDs whose server listing is made of directories (30,
        /// 33, 42, 43, 44) and true for all others, which list files.
        /// </summary>
        private bool getNotDir(int p) {
            switch (p) {
                case 30:
                    return false;
                case 33:
                    return false;
                case 42:
                    return false;
                case 43:
                    return false;
                case 44:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Returns true when ip is currently registered in ftpIps. If enumerating the list throws,
        /// for example because another thread changed it, the method waits 20 ms and tries again.
        /// </summary>
        private bool checkFtp(string ip) {
            try {
                bool rtn = false;
                foreach (string s in ftpIps) {
                    if (s == ip) {
                        rtn = true;
                    }
                }
                return rtn;
            }
            catch (Exception) {
                Thread.Sleep(20);
                return checkFtp(ip);
            }
        }

        /// <summary>
        /// Polls the done flags every 100 ms on its own thread. Once none is true, it enables every
        /// check list and the paging buttons, and ignores Invoke errors.
        /// </summary>
        private void checkStatus() {
            while (done.Contains(true)) {
                Thread.Sleep(100);
            }
            foreach (CheckedListBox chk in chks) {
                try {
                    this.Invoke(new MethodInvoker(() => {
                        chk.Enabled = true;
                    }));
                }
                catch (Exception) { }
            }
            try {
                this.Invoke(new MethodInvoker(() => {
                    left.Enabled = true;
                    right.Enabled = true;
                }));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disposes the designer container, which also owns the tray icon.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: it creates the tray icon inside components and sets the form size, icon
        /// and title. The constructor reads that title into ownName.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FtpDownload));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipTitle = "IFTraueranzeigenimporter";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "IFTraueranzeigenimporter";
            // 
            // FtpDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(917, 529);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FtpDownload";
            this.Text = "FtpDownload";
            this.ResumeLayout(false);
        }
    }
}
