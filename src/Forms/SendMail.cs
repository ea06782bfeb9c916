/*
 * The caller sets LHConfig and must call BindWebservices before the form is shown. That call fills
 * the text boxes and _licenceHolder, which the send button needs. Subject and body stay editable,
 * while the recipient field is read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.Forms
{
    /// <summary>
    /// Writes the "no package" mail: it tells LHConfig.EmptyPackageMailRecipients that no
    /// delivery of notices came today. The sender and the portal name come from the licence
    /// holder on its portal, which BindWebservices reads.
    /// </summary>
    public class SendMail : Form
    {
        private Label lbl_To;
        private TextBox tbx_To;
        private Label lbl_Subject;
        private TextBox tbx_Subject;
        private TextBox tbx_Body;
        private Button button1;
        /// <summary>
        /// Set by BindWebservices; its email is used as the mail's sender.
        /// </summary>
        private LicenceHolder _licenceHolder;

        public LHConfig LHConfig { get; set; }

        public SendMail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points the portal web service at the licence holder's portal, as the import does, and
        /// fills the mail from its licence holder.
        /// </summary>
        public void BindWebservices()
        {
            GlobalHelper.Webservice.Url = WebserviceHelper.ConvertToSsl(LHConfig.WSPortalUrl);
            GlobalHelper.Webservice.Credentials = WebserviceHelper.GetCredentials();
            _licenceHolder = GlobalHelper.Webservice.getLicenceHolderByID(LHConfig.ID).Lh;

            tbx_To.Text = LHConfig.EmptyPackageMailRecipients;
            // For example, portal name "Anzeigen" on 10 January 2020 gives "Anzeigen: kein
            // Anzeigenpaket am 10.01.2020".
            tbx_Subject.Text = _licenceHolder.portalName + ": kein Anzeigenpaket am " + DateTime.Now.ToString("dd.MM.yyyy");
            // Paragraphs are separated with Environment.NewLine, and the signature is the user
            // name from the application settings.
            tbx_Body.Text = "Sehr geehrte Damen und Herren," + Environment.NewLine + Environment.NewLine
                + "für " + _licenceHolder.portalName + " ist heute, am " + DateTime.Now.ToString("dd.MM.yyyy") + ", kein Anzeigenpaket eingegangen." + Environment.NewLine + Environment.NewLine
                + "Mit freundlichen Grüßen" + Environment.NewLine + ImportApp.Properties.Settings.Default.UserName;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // MailManager turns only "\r\n" into line breaks; the text box's are "\n" under Mono.
            MailManager.SendSupportMail(LHConfig.EmptyPackageMailRecipients, _licenceHolder.email, tbx_Subject.Text, string.Join("\r\n", tbx_Body.Lines));
            MessageBox.Show("Die Mail wurde gesendet.");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbl_To = new Label();
            this.tbx_To = new TextBox();
            this.lbl_Subject = new Label();
            this.tbx_Subject = new TextBox();
            this.tbx_Body = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // lbl_To
            // 
            this.lbl_To.AutoSize = true;
            this.lbl_To.Location = new Point(13, 13);
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Size = new Size(30, 13);
            this.lbl_To.TabIndex = 0;
            this.lbl_To.Text = "An:";
            // 
            // tbx_To
            // 
            this.tbx_To.Location = new Point(69, 10);
            this.tbx_To.Name = "tbx_To";
            this.tbx_To.ReadOnly = true;
            this.tbx_To.Size = new Size(385, 20);
            this.tbx_To.TabIndex = 1;
            // 
            // lbl_Subject
            // 
            this.lbl_Subject.AutoSize = true;
            this.lbl_Subject.Location = new Point(13, 39);
            this.lbl_Subject.Name = "lbl_Subject";
            this.lbl_Subject.Size = new Size(40, 13);
            this.lbl_Subject.TabIndex = 2;
            this.lbl_Subject.Text = "Betreff:";
            // 
            // tbx_Subject
            // 
            this.tbx_Subject.Location = new Point(69, 36);
            this.tbx_Subject.Name = "tbx_Subject";
            this.tbx_Subject.Size = new Size(385, 20);
            this.tbx_Subject.TabIndex = 3;
            // 
            // tbx_Body
            // 
            this.tbx_Body.Location = new Point(13, 62);
            this.tbx_Body.Multiline = true;
            this.tbx_Body.Name = "tbx_Body";
            this.tbx_Body.ScrollBars = ScrollBars.Vertical;
            this.tbx_Body.Size = new Size(441, 200);
            this.tbx_Body.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new Point(379, 268);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Senden";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // SendMail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 300);
            this.Controls.Add(this.lbl_To);
            this.Controls.Add(this.tbx_To);
            this.Controls.Add(this.lbl_Subject);
            this.Controls.Add(this.tbx_Subject);
            this.Controls.Add(this.tbx_Body);
            this.Controls.Add(this.button1);
            this.Name = "SendMail";
            this.Text = "Kein Paket-Mail senden";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
