/*
 * Runs a sync request against every licence holder host when the button is clicked, collects each
 * host's answer in a read-only log box, and then mails that log to two recipients. The work runs
 * synchronously inside the click handler, with the progress bar counting hosts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    public class GlobalSyncForm : Form
    {
        private System.Windows.Forms.Button GlobalProminentButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SyncResponse;
        private System.Windows.Forms.Label ResultText;
        private System.Windows.Forms.ProgressBar progressBarSync;
        private System.ComponentModel.IContainer components = null;

        public GlobalSyncForm()
        {
            InitializeComponent();
        }

        private void GlobalProminentButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SyncResponse.Text = string.Empty;
            ResultText.Text = "Sync wird ausgeführt";

            var licenceHolderHosts = LicenceholderHosts.LoadAllLicenceHolderHosts();
            // This value is passed unchanged to every SendWebRequest call.
            int webliveserverenumber = 2;
            // One step per host, taken before each request, so skipped and failing hosts still
            // advance the bar.
            progressBarSync.Maximum = licenceHolderHosts.hosts.Count;
            progressBarSync.Value = 0;
            progressBarSync.Step = 1;
            foreach (LicenceholderHosts.LicenceHolderHost lch in licenceHolderHosts.hosts)
            {
                progressBarSync.PerformStep();
                int lh = lch.Key;
                try
                {
                    // One fixed host is skipped, but it is still counted in the progress.
                    if (lch.Value.ToString() == "www.gedenkportal.example")
                    {
                        continue;
                    }
                    string url = "http://" + lch.Value;
                    var param = new Dictionary<string, string>();
                    param.Add("apikey", "API_KEY_PLACEHOLDER");
                    string result;
                    // Responsive hosts use the /content/extern endpoint and log the whole reply.
                    // Other hosts use the .aspx page, and only the text inside the updateResponse
                    // span is logged.
                    if (lch.IsReponsive == true)
                    {
                        result = WebRequestExtensions.SendWebRequest(url + "/content/extern/SyncGlobalThemesite", HttpMethod.GET, param, new Dictionary<string, string>(), false, webliveserverenumber);
                        SyncResponse.Text += "Licenceholder " + lh + result + "\n";
                    }
                    else
                    {
                        result = WebRequestExtensions.SendWebRequest(url + "/extern/SyncGlobalThemesite.aspx", HttpMethod.GET, param, new Dictionary<string, string>(), false, webliveserverenumber);
                        // A reply without that span adds no line at all for the host.
                        if (result.Contains("<span id=" + '"' + "updateResponse" + '"' + ">"))
                        {
                            SyncResponse.Text += "Licenceholder " + lh + result.GetEverythingBetween("<span id=" + '"' + "updateResponse" + '"' + ">", "</span>") + "\n";
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception is logged as a 404 for that host, whatever its cause, and the
                    // loop goes on with the next host.
                    SyncResponse.Text += "Licenceholder " + lh + " hat ein 404 verursacht!" + Environment.NewLine;
                    Cursor = Cursors.Default;
                }
            }
            //das ist nun der Fall, wenn bis zum Ende der For-Schleife alle Sync-Processe durchgelaufen sind.
            ResultText.Text = "Sync abgeschlossen";
            progressBarSync.Value = 0;
            // The log is mailed once the loop has finished, even when some hosts failed.
            DRAROVIO.Anzeigen.Business.Globales.MailManager.SendMailStandard("Sync Log Inhalt", SyncResponse.Text, "empfaenger1@mail.example");
            DRAROVIO.Anzeigen.Business.Globales.MailManager.SendMailStandard("Sync Log Inhalt", SyncResponse.Text, "empfaenger2@mail.example");

            Cursor = Cursors.Default;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GlobalProminentButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SyncResponse = new System.Windows.Forms.TextBox();
            this.ResultText = new System.Windows.Forms.Label();
            this.progressBarSync = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // GlobalProminentButton
            // 
            this.GlobalProminentButton.Location = new System.Drawing.Point(27, 23);
            this.GlobalProminentButton.Name = "GlobalProminentButton";
            this.GlobalProminentButton.Size = new System.Drawing.Size(195, 23);
            this.GlobalProminentButton.TabIndex = 0;
            this.GlobalProminentButton.Text = "Hier Klicken um Sync zu starten";
            this.GlobalProminentButton.UseVisualStyleBackColor = true;
            this.GlobalProminentButton.Click += new System.EventHandler(this.GlobalProminentButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 1;
            // 
            // SyncResponse
            // 
            this.SyncResponse.Location = new System.Drawing.Point(12, 142);
            this.SyncResponse.Multiline = true;
            this.SyncResponse.Name = "SyncResponse";
            this.SyncResponse.ReadOnly = true;
            this.SyncResponse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SyncResponse.Size = new System.Drawing.Size(434, 610);
            this.SyncResponse.TabIndex = 3;
            // 
            // ResultText
            // 
            this.ResultText.AutoSize = true;
            this.ResultText.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ResultText.Location = new System.Drawing.Point(15, 64);
            this.ResultText.Name = "ResultText";
            this.ResultText.Size = new System.Drawing.Size(315, 13);
            this.ResultText.TabIndex = 4;
            this.ResultText.Text = "Statusfenster - Log (Prozess laufen lassen bis zur Erfolgsmeldung)";
            this.ResultText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarSync
            // 
            this.progressBarSync.Location = new System.Drawing.Point(12, 101);
            this.progressBarSync.Name = "progressBarSync";
            this.progressBarSync.Size = new System.Drawing.Size(434, 23);
            this.progressBarSync.TabIndex = 5;
            // 
            // GlobalSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 764);
            this.Controls.Add(this.progressBarSync);
            this.Controls.Add(this.ResultText);
            this.Controls.Add(this.SyncResponse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GlobalProminentButton);
            this.Name = "GlobalSyncForm";
            this.Text = "GlobalSyncForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
