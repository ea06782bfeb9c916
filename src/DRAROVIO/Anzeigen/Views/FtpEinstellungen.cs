/*
 * Builds a settings form with one row of FTP fields per configuration entry, and lets the user
 * test, reveal and save those settings. The caller constructs the form and then calls
 * createElements with the entries and a folder path; only after that do the handlers have the lhs
 * list and the passtb array they read. Stored user names and passwords are decrypted into the text
 * boxes with the SecurityManager key and IV from the application settings. Saving reads the text
 * boxes back by their name prefixes, encrypts user and password again, and writes only changed
 * fields to MySQL through DBConnection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using FTPLib;
using MySql.Data.MySqlClient;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    public class FtpEinstellungen : Form
    {
        /// <summary>
        /// Entries shown on the form, in row order; b_Click matches row i to lhs[i], and saving
        /// updates these objects in place, so a later FTP test uses the saved values.
        /// </summary>
        List<LHConfig> lhs = null;
        /// <summary>
        /// The key and IV are passed to every SecurityManager in this form, so decrypting on load
        /// and encrypting on save use the same pair.
        /// </summary>
        string key = ImportApp.Properties.Settings.Default.FtpCryptKey;
        string iv = ImportApp.Properties.Settings.Default.FtpCryptIV;
        private string folderPath;

        /// <summary>
        /// Password boxes of all rows; null until createElements runs, and used by the show/hide
        /// handlers to switch masking for all rows at once.
        /// </summary>
        TextBox[] passtb = null;

        private System.ComponentModel.IContainer components = null;

        public FtpEinstellungen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out one 27-pixel row panel plus a 2-pixel black bar per entry, stacked down from
        /// the top, then two buttons below the last bar. For example, with 3 entries the rows start
        /// at 0, 29 and 58, currentTop ends at 87, and the buttons sit at 92. An empty list gives
        /// only the two buttons at 5.
        /// </summary>
        public void createElements(ArrayList lhs, string folderpath)
        {
            folderPath = folderpath;
            SecurityManager sm = new SecurityManager(key, iv);
            this.lhs = lhs.Cast<LHConfig>().ToList();
            Panel[] datapnl = new Panel[lhs.Count];
            Panel[] pnlBG = new Panel[lhs.Count];

            Label[] lbls = new Label[lhs.Count];

            Label[] anzLbls = new Label[lhs.Count];
            TextBox[] tb_ips = new TextBox[lhs.Count];

            Label[] anzLbls2 = new Label[lhs.Count];
            TextBox[] tb_ports = new TextBox[lhs.Count];

            Label[] anzLbls3 = new Label[lhs.Count];
            TextBox[] tb_uns = new TextBox[lhs.Count];

            Label[] anzLbls4 = new Label[lhs.Count];
            passtb = new TextBox[lhs.Count];

            Label[] anzLbls5 = new Label[lhs.Count];
            TextBox[] tb_folders = new TextBox[lhs.Count];

            Label[] anzLbls6 = new Label[lhs.Count];
            TextBox[] tb_folderOnFtp = new TextBox[lhs.Count];

            Label[] anzLbls7 = new Label[lhs.Count];
            CheckBox[] chb_pasv = new CheckBox[lhs.Count];

            Button[] tb_ftpTest = new Button[lhs.Count];

            // Labels are placed 6 pixels down inside their row, while text boxes use 3 and the
            // check box and button use 2, so the text lines up roughly.
            int firstTop = 3 * 2;
            int currentTop = 0;

            for (int i = 0; i < lhs.Count; i++)
            {
                LHConfig lh = (LHConfig)lhs[i];
                datapnl[i] = new Panel();
                datapnl[i].Name = "datapanel_" + i;
                datapnl[i].Size = new System.Drawing.Size(1170, 27);
                datapnl[i].Location = new Point(1, currentTop);

                // Advances by the row height; the separator bar below adds 2 more.
                currentTop += 27;

                //-------------------------------------

                string shortname = lh.ShortName.Replace(" ", "");

                lbls[i] = new Label();
                // Spaces are removed from the short name for control names; b_Click only checks
                // the prefix, so identical short names in different rows do not clash.
                lbls[i].Name = "label_" + shortname;
                lbls[i].Text = lh.ID + ": " + lh.ShortName;
                lbls[i].Width = 100;
                lbls[i].Location = new Point(1, firstTop);

                anzLbls[i] = new Label();
                anzLbls[i].Name = "ip_" + shortname;
                anzLbls[i].Text = "IP:";
                anzLbls[i].Width = 20;
                anzLbls[i].Location = new Point(110, firstTop);

                tb_ips[i] = new TextBox();
                tb_ips[i].Name = "tb_ip_" + shortname;
                tb_ips[i].Text = lh.FtpIp;
                tb_ips[i].Width = 120;
                tb_ips[i].Location = new System.Drawing.Point(135, 3);

                anzLbls2[i] = new Label();
                anzLbls2[i].Name = "port_" + shortname;
                anzLbls2[i].Text = "Port:";
                anzLbls2[i].Width = 30;
                anzLbls2[i].Location = new Point(260, firstTop);

                tb_ports[i] = new TextBox();
                tb_ports[i].Name = "tb_port_" + shortname;
                tb_ports[i].Text = lh.FtpPort.ToString();
                tb_ports[i].Width = 40;
                tb_ports[i].Location = new System.Drawing.Point(295, 3);

                anzLbls3[i] = new Label();
                anzLbls3[i].Name = "user_" + shortname;
                anzLbls3[i].Text = "User:";
                anzLbls3[i].Width = 50;
                anzLbls3[i].Location = new Point(340, firstTop);

                tb_uns[i] = new TextBox();
                tb_uns[i].Name = "tb_user_" + shortname;
                // User and password are stored encrypted and shown decrypted; b_Click encrypts
                // them again before comparing or saving.
                tb_uns[i].Text = sm.decryptData(lh.FtpUser);
                tb_uns[i].Width = 100;
                tb_uns[i].Location = new System.Drawing.Point(395, 3);

                anzLbls4[i] = new Label();
                anzLbls4[i].Name = "pass_" + shortname;
                anzLbls4[i].Text = "Pass:";
                anzLbls4[i].Width = 50;
                anzLbls4[i].Location = new Point(500, firstTop);

                passtb[i] = new TextBox();
                passtb[i].Name = "tb_pass_" + shortname;
                passtb[i].Text = sm.decryptData(lh.FtpPass);
                passtb[i].Width = 100;
                passtb[i].Location = new System.Drawing.Point(555, 3);
                // Masked by default; the "Passwörter anzeigen" button and a correct entry in its
                // dialog unmask all password boxes.
                passtb[i].UseSystemPasswordChar = true;

                anzLbls5[i] = new Label();
                anzLbls5[i].Name = "folder_" + shortname;
                anzLbls5[i].Text = "Ordner:";
                anzLbls5[i].Width = 50;
                anzLbls5[i].Location = new Point(660, firstTop);

                tb_folders[i] = new TextBox();
                tb_folders[i].Name = "tb_folder_" + shortname;
                tb_folders[i].Text = lh.FtpFolder;
                tb_folders[i].Width = 100;
                tb_folders[i].Location = new System.Drawing.Point(715, 3);

                anzLbls6[i] = new Label();
                anzLbls6[i].Name = "folderOnFtp_" + shortname;
                anzLbls6[i].Text = "Serverordner:";
                anzLbls6[i].Width = 70;
                anzLbls6[i].Location = new Point(820, firstTop);

                tb_folderOnFtp[i] = new TextBox();
                tb_folderOnFtp[i].Name = "tb_folderOnFtp_" + shortname;
                tb_folderOnFtp[i].Text = lh.FolderOnFtp;
                tb_folderOnFtp[i].Width = 100;
                tb_folderOnFtp[i].Location = new System.Drawing.Point(895, 3);

                anzLbls7[i] = new Label();
                anzLbls7[i].Name = "pasv_" + shortname;
                anzLbls7[i].Text = "Passiv:";
                anzLbls7[i].Width = 50;
                anzLbls7[i].Location = new Point(1000, firstTop);

                chb_pasv[i] = new CheckBox();
                chb_pasv[i].Name = "chb_" + shortname;
                chb_pasv[i].Text = "";
                chb_pasv[i].Width = 15;
                chb_pasv[i].Location = new System.Drawing.Point(1055, 2);
                chb_pasv[i].Checked = lh.PassivMode;

                //-------------------------------------
                tb_ftpTest[i] = new Button();
                // The button name carries the numeric entry ID, which FtpEinstellungen_Click
                // parses back out to find the entry to test.
                tb_ftpTest[i].Name = "bFtpTest_" + lh.ID;
                tb_ftpTest[i].Text = "FTP Test";
                tb_ftpTest[i].Width = 60;
                tb_ftpTest[i].Height = 23;
                tb_ftpTest[i].Location = new System.Drawing.Point(1075, 2);
                tb_ftpTest[i].Click += FtpEinstellungen_Click;

                //-------------------------------------

                datapnl[i].Controls.Add(lbls[i]);
                // der FTP Bereich
                datapnl[i].Controls.Add(anzLbls[i]);
                datapnl[i].Controls.Add(tb_ips[i]);
                datapnl[i].Controls.Add(anzLbls2[i]);
                datapnl[i].Controls.Add(tb_ports[i]);
                datapnl[i].Controls.Add(anzLbls3[i]);
                datapnl[i].Controls.Add(tb_uns[i]);
                datapnl[i].Controls.Add(anzLbls4[i]);
                datapnl[i].Controls.Add(passtb[i]);
                datapnl[i].Controls.Add(anzLbls5[i]);
                datapnl[i].Controls.Add(tb_folders[i]);
                datapnl[i].Controls.Add(anzLbls6[i]);
                datapnl[i].Controls.Add(tb_folderOnFtp[i]);
                datapnl[i].Controls.Add(anzLbls7[i]);
                datapnl[i].Controls.Add(chb_pasv[i]);
                datapnl[i].Controls.Add(tb_ftpTest[i]);

                // Each row panel is added to the form in the same order as lhs, which b_Click
                // relies on when it pairs collected values with entries by index.
                Controls.Add(datapnl[i]);

                // den schwarzen Balken machen, wenn nötig
                if (i < lhs.Count)
                {
                    // The condition holds for every index in the loop, so a bar is added after
                    // each row, including the last one.
                    pnlBG[i] = new Panel();
                    pnlBG[i].Name = "panel_BG_" + i;
                    pnlBG[i].Size = new System.Drawing.Size(1150, 2);
                    pnlBG[i].Location = new Point(0, currentTop);
                    pnlBG[i].BackColor = Color.Black;
                    Controls.Add(pnlBG[i]);
                    currentTop += 2;
                }
            }

            Button b = new Button();
            b.Width = 145;
            b.Height = 30;
            b.Text = "Speichern";
            // Places the two 145-pixel buttons on either side of the form's horizontal center with
            // a 10-pixel gap, just below the last bar.
            b.Location = new Point((Width / 2) - 150, currentTop + 5);
            Button b1 = new Button();
            b1.Width = 145;
            b1.Height = 30;
            b1.Text = "Passwörter anzeigen";
            b1.Location = new Point((Width / 2) + 5, currentTop + 5);
            Controls.Add(b);
            Controls.Add(b1);
            b.Click += new EventHandler(b_Click);
            b1.Click += new EventHandler(showPasses_Click);
        }

        /// <summary>
        /// Tests the connection for the entry whose ID is in the clicked button's name. It uses the
        /// values stored in lhs, not the text boxes, so edits that have not been saved are not
        /// tested.
        /// </summary>
        private void FtpEinstellungen_Click(object sender, EventArgs e)
        {
            FTP ftp = null;
            try
            {
                if (sender is Button)
                {
                    Button b = (Button)sender;
                    // A button name without a numeric suffix makes Parse throw, which the outer
                    // catch logs without showing a message.
                    int lhId = Int32.Parse(b.Name.Replace("bFtpTest_", string.Empty));
                    foreach (LHConfig lhConfig in lhs)
                    {
                        if (lhConfig.ID == lhId)
                        {
                            SecurityManager sm = new SecurityManager(key, iv);
                            ftp = new FTP(lhConfig.FtpIp, lhConfig.FtpPort, sm.decryptData(lhConfig.FtpUser), sm.decryptData(lhConfig.FtpPass));
                            ftp.PassiveMode = lhConfig.PassivMode;
                            try
                            {
                                ftp.Connect();
                                // The server folder is changed only when it is set. The values
                                // "NotDefined" and "~" skip the ChangeDir call.
                                if (lhConfig.FolderOnFtp != "NotDefined" && lhConfig.FolderOnFtp != "~")
                                    ftp.ChangeDir(lhConfig.FolderOnFtp);
                                MessageBox.Show("FTP-Verbindung erfolgreich!");
                                ftp.Disconnect();
                            }
                            catch (Exception exc)
                            {
                                // A connect, folder or disconnect error in this block is shown to
                                // the user as the full exception text, including the stack trace.
                                ftp.Disconnect();
                                MessageBox.Show(exc.ToString(), "FEHLER", MessageBoxButtons.OK);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors that reach this point are only logged, and the connection is closed first
                // if it is still open.
                if (ftp != null && ftp.IsConnected)
                    ftp.Disconnect();
                IFLogger.logError(exc.ToString(), false);
            }
        }

        /// <summary>
        /// Uses the button's own caption as the toggle state. Revealing opens a small modal dialog
        /// asking for a password, and hiding masks every password box again.
        /// </summary>
        private void showPasses_Click(object sender, EventArgs e)
        {
            if(((Button)sender).Text == "Passwörter anzeigen")
            {
                Form input = new Form();
                input.Size = new Size(300, 100);
                input.Text = "Eingabe Passwort";
                input.StartPosition = FormStartPosition.CenterParent;

                TextBox tb = new TextBox();
                tb.Width = 200;
                tb.TextAlign = HorizontalAlignment.Center;
                tb.UseSystemPasswordChar = true;
                tb.Location = new Point((input.Width / 2) - (tb.Width / 2) - 5, 20);
                tb.KeyPress += tb_KeyPress;
                input.Controls.Add(tb);
                ((Button)sender).Text = "Passwörter ausblenden";
                // The caption was already switched to "ausblenden" above, so it stays that way
                // even when the dialog is closed without the right entry; the next click then
                // masks all boxes again.
                input.ShowDialog();
            }
            else
            {
                foreach (TextBox tb in passtb)
                    tb.UseSystemPasswordChar = true;
                ((Button)sender).Text = "Passwörter anzeigen";
            }
        }

        /// <summary>
        /// When Enter (character 13) is pressed and the dialog's text box matches the fixed string,
        /// every password box is unmasked and the dialog closes. Any other text leaves the dialog
        /// open.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)ConsoleKey.Enter)
            {
                if (((TextBox)sender).Text == "PASSWORD_PLACEHOLDER")
                {
                    foreach (TextBox tb in passtb)
                        tb.UseSystemPasswordChar = false;
                    // Closed, not disposed: Mono's modal loop never returns from a dialog disposed here.
                    ((Form)((TextBox)sender).Parent).Close();
                }
            }
        }

        /// <summary>
        /// Collects the text box and check box values of every row panel into one list per field,
        /// in panel order. It checks that each list has one value per entry and that every port
        /// parses as an integer, and only then writes the changes.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            ArrayList ips = new ArrayList();
            ArrayList ports = new ArrayList();
            ArrayList users = new ArrayList();
            ArrayList pwds = new ArrayList();
            ArrayList folders = new ArrayList();
            ArrayList folderOnFtp = new ArrayList();
            List<bool> passiv = new List<bool>();

            // jedes Control in der Form
            foreach (Control c in Controls)
            {
                // wenn Control eine Panel ist und der Name datapanel_0 oder so beinhaltet
                if (c is Panel && c.Name.StartsWith("datapanel_"))
                {
                    if (c.HasChildren)
                    {
                        // alle Kinder des Panels durchlaufen
                        foreach (Control c2 in c.Controls)
                        {
                            // wenn das Control eine TextBox ist
                            if (c2 is TextBox)
                            {
                                // "tb_folderOnFtp_" does not start with "tb_folder_", because the
                                // character after "folder" differs, so the two folder fields go
                                // into separate lists.
                                if (((TextBox)c2).Name.StartsWith("tb_ip_"))
                                    ips.Add(((TextBox)c2).Text);
                                else if (((TextBox)c2).Name.StartsWith("tb_port_"))
                                    ports.Add(((TextBox)c2).Text);
                                else if (((TextBox)c2).Name.StartsWith("tb_user_"))
                                    users.Add(((TextBox)c2).Text);
                                else if (((TextBox)c2).Name.StartsWith("tb_pass_"))
                                    pwds.Add(((TextBox)c2).Text);
                                else if (((TextBox)c2).Name.StartsWith("tb_folder_"))
                                    folders.Add(((TextBox)c2).Text);
                                else if (((TextBox)c2).Name.StartsWith("tb_folderOnFtp_"))
                                    folderOnFtp.Add(((TextBox)c2).Text);
                            }
                            else if (c2 is CheckBox)
                            {
                                if (((CheckBox)c2).Name.StartsWith("chb_"))
                                    passiv.Add(((CheckBox)c2).Checked);
                            }
                        }
                    }
                }
            }

            // If any list has a different count from lhs, nothing is saved and no message is
            // shown.
            if (lhs.Count == ips.Count && lhs.Count == ports.Count && lhs.Count == users.Count &&
                lhs.Count == pwds.Count && lhs.Count == folders.Count && lhs.Count == folderOnFtp.Count && lhs.Count == passiv.Count)
            {
                int port;
                foreach (object p in ports)
                {
                    // All ports are checked before the database is opened, so one bad port stops
                    // the save with no partial update.
                    if (!int.TryParse(p.ToString(), out port))
                    {
                        MessageBox.Show("Ungültiger Port: " + p, "FEHLER", MessageBoxButtons.OK);
                        return;
                    }
                }
                // A single connection is used for all update calls and closed after the loop. An
                // exception inside the loop ends the method before Close_DB_Connection is called.
                SecurityManager sm = new SecurityManager(key, iv);
                DBConnection db = new DBConnection();
                MySqlConnection dbcon = db.Get_DB_Connection();
                for (int i = 0; i < lhs.Count; i++)
                {
                    LHConfig lh = lhs[i];

                    // Each field is written to the database only when it differs from the
                    // in-memory entry, and the entry is then updated, so a second save without
                    // edits sends no updates.
                    if (lh.FtpIp != ips[i].ToString()) // neue IP Entdeckt
                        db.UpdateFTP_IP(lh.ID, ips[i].ToString(), dbcon);
                    lh.FtpIp = ips[i].ToString();

                    if (lh.FtpPort != int.Parse(ports[i].ToString()))  // neuer Port Entdeckt
                        db.UpdateFTP_Port(lh.ID, int.Parse(ports[i].ToString()), dbcon);
                    lh.FtpPort = int.Parse(ports[i].ToString());

                    // The stored encrypted value is compared with the entered value encrypted by
                    // the same SecurityManager.
                    if (lh.FtpUser != sm.encryptData(users[i].ToString()))  // neuer Username Entdeckt
                        db.UpdateFTP_User(lh.ID, sm.encryptData(users[i].ToString()), dbcon);
                    lh.FtpUser = sm.encryptData(users[i].ToString());

                    if (lh.FtpPass != sm.encryptData(pwds[i].ToString()))  // neues Passwort Entdeckt
                        db.UpdateFTP_Pass(lh.ID, sm.encryptData(pwds[i].ToString()), dbcon);
                    lh.FtpPass = sm.encryptData(pwds[i].ToString());

                    if (lh.FtpFolder != folders[i].ToString())  // neuer Ordner Entdeckt
                        db.UpdateFTP_Folder(lh.ID, folders[i].ToString(), dbcon);
                    lh.FtpFolder = folders[i].ToString();

                    if (lh.FolderOnFtp != folderOnFtp[i].ToString())  // neuer Ordner Entdeckt
                        db.UpdateFTP_FolderOnFtp(lh.ID, folderOnFtp[i].ToString(), dbcon);
                    lh.FolderOnFtp = folderOnFtp[i].ToString();

                    if (lh.PassivMode != passiv[i])  // neuer Passivmodus Entdeckt
                        db.UpdateFTP_PassiveMode(lh.ID, passiv[i], dbcon);
                    lh.PassivMode = passiv[i];
                }
                db.Close_DB_Connection(dbcon);
                MessageBox.Show("Änderungen übernommen...");
            }
        }

        /// <summary>
        /// Makes sure folderPath exists, then creates each named subfolder beneath it, joined with
        /// a backslash. Directories that already exist are left as they are.
        /// </summary>
        private void createDirectories(ArrayList dirs)
        {
            if (!System.IO.Directory.Exists(folderPath))
                System.IO.Directory.CreateDirectory(folderPath);
            foreach (string name in dirs)
            {
                if (!System.IO.Directory.Exists(folderPath + "\\" + name))
                    System.IO.Directory.CreateDirectory(folderPath + "\\" + name);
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
        /// Only sets the form's scrolling, size and title; every field control is added later by
        /// createElements.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1154, 626);
            this.Name = "FtpEinstellungen";
            this.Text = "FtpEinstellungen";
            this.ResumeLayout(false);
        }

    }
}
