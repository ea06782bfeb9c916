/*
 * Sends notification mails over SMTP. Each public method builds a MailMessage with sender,
 * recipients and subject, then passes it with the text to SEND_MAIL. SEND_MAIL turns the text into
 * an HTML view and sends it using the host, port and login from the application settings. It
 * swallows every send failure, so callers get no sign that a mail was not delivered.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Net;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    public class MailManager
    {
        private const string RN = "\r\n";
        private const string BR = "<br />";
        private const string FONT_ON = "<font color=\"#ff0000\">";
        private const string FONT_OFF = "</font>";

        /// <summary>
        /// Only exact CRLF pairs become &lt;br /&gt;, so a lone \n shows as no break in the HTML.
        /// Every occurrence of the marker string and of FEHLER: is wrapped in red font tags.
        /// </summary>
        private static void SEND_MAIL(MailMessage messageToBeSend, string message)
        {
            try
            {
                var htmlMessage = String.Concat("<html><body>",
                                            message.Replace(RN, BR).Replace("!!!!!!!!!!!!!!<<@ACHTUNG@>>!!!!!!!!!!!!!!", "<font color=\"#ff0000\">!!!!!!!!!!!!!!<<@ACHTUNG@>>!!!!!!!!!!!!!!</font>"),
                                           "</body></html>");

                htmlMessage = htmlMessage.Replace("FEHLER: ", "<font color=\"#ff0000\">FEHLER: </font>");

                AlternateView view = AlternateView.CreateAlternateViewFromString(htmlMessage, System.Text.Encoding.UTF8, "text/html");

                // The report and standard mails already have the plain text in Body, so those
                // mails carry both parts. SendSupportMail sets no Body, so its mail has only this
                // HTML view.
                messageToBeSend.AlternateViews.Add(view);

                SmtpClient mailClient = new SmtpClient();
                mailClient.UseDefaultCredentials = false;
                mailClient.Port = ImportApp.Properties.Settings.Default.SmtpPort;
                mailClient.Host = ImportApp.Properties.Settings.Default.SmtpHost;
                mailClient.Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.MailManagerUser, ImportApp.Properties.Settings.Default.MailManagerPassword);
                mailClient.EnableSsl = false;
                mailClient.Send(messageToBeSend);
            }
            catch (Exception ex)
            {
            }
        }

        public static void SHRINKED_PDF2BIG(string info_message)
        {
            try
            {
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress("REPORT_MAILER@reports.example");
                msg.Subject = "Importtool Report: PDF Shrink Problem vom " + DateTime.Now.ToString("dd.MM.yyyy");

                // Body layout: a REPORT vom line with the local time as dd.MM.yyyy HH:mm:ss, a
                // rule of hashes, a blank line, the message, then a closing rule.
                string body = String.Concat("REPORT vom ", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), ":");
                body += String.Concat(RN, "#####################################################################");
                body += String.Concat(RN, RN);
                body = String.Concat(body, info_message, RN);
                body += String.Concat(RN, "#####################################################################");

                msg.To.Add("report-recipient@reports.example");
                msg.Body = body;
                SEND_MAIL(msg, body);
            }
            catch (Exception ex) { }
        }

        public static void SendMailStandard(string subject, string body, string emailTo)
        {
            try
            {
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress("REPORT_MAILER@reports.example");
                msg.Subject = subject;

                // Takes a comma-separated list and drops empty pieces, for example from a trailing
                // comma. An address that To.Add rejects throws; the catch below then swallows it,
                // so no mail goes out.
                foreach (string emalist in emailTo.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                {
                    msg.To.Add(emalist);
                }
                msg.Body = body;
                SEND_MAIL(msg, body);
            }
            catch (Exception ex) { }
        }

        public static void SendSupportMail(string emailTo, string emailFrom, string subject, string body)
        {
            try
            {
                var mail = new MailMessage
                {
                    From = new MailAddress(emailFrom),
                    Subject = subject,
                };

                // Accepts both comma and semicolon as separators, unlike SendMailStandard.
                foreach (var email in emailTo.Split(new[] { ",", ";" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    mail.To.Add(email);
                }

                SEND_MAIL(mail, body);

            }
            catch (Exception ex)
            {
                // Only failures while building the message reach this log, because SEND_MAIL
                // catches its own send errors.
                IFLogger.logError("MailManager.SendSupportMail" + ex.Message, false);
            }
        }
    }
}
