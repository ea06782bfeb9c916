/*
 * Fills an ad's person data from an RTF file made by OCR, and converts a batch of ads' PDFs to RTF
 * through the OCR service. ReadAd, reached through completeAd, expects an .rtf next to each ad's
 * PDF, the kind of file ConvertToRTF writes into the PDF's folder. ConvertToRTF checks the
 * remaining OCR page quota before the batch and again after it, and sends a warning mail when the
 * quota is low. Errors are logged rather than thrown.
 */
using ImportApp.Global_Classes;
using ImportApp.OCR_WEBSERVICE;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.IO;
using System.Net.Mail;

namespace ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse
{
    internal class OCRHandler
    {
        #region Methods
        /// <summary>
        /// A null ad is returned unchanged; any exception is logged and the ad is returned in
        /// whatever state it reached.
        /// </summary>
        public BOTraueranzeige completeAd(BOTraueranzeige anzeige, string dataFolder,int lhID)
        {
            try
            {
                if (anzeige != null)
                {
                    anzeige = ReadAd(anzeige, dataFolder,lhID);
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler bei der OCR-Analyse: " + ex.Message);
            }
            return anzeige;
        }

        /// <summary>
        /// A field is only overwritten when the parser produced a value for it; otherwise the ad
        /// keeps what it had.
        /// </summary>
        private BOTraueranzeige ReadAd(BOTraueranzeige ad, string dataFolder,int lhID)
        {
            try
            {
                RTFDOC_ANALYSER.Human human = new RTFDOC_ANALYSER.Human();

                // Every ".pdf" in the path becomes ".rtf"; the replace is case-sensitive, so a
                // path ending in ".PDF" is left as it is.
                RTFDOC_ANALYSER.GET_CONTENT(ad.StrPDFFilePath.Replace(".pdf", ".rtf"), human);

                if (human.firstname != null)
                    ad._mMensch.FirstName = human.firstname.Trim();
                if (human.lastname != null)
                    ad._mMensch.LastName = human.lastname.Trim();

                if (human.birthname != null)
                    ad._mMensch.MaidenName = human.birthname.Replace("geb.", string.Empty).Trim();

                if (human.deathcity != null)
                    ad._mMensch.DeathCity = human.deathcity.Trim();

                // A birth date later than three years ago is ignored, and so is a death date later
                // than one day ago.
                if (human.birthdate < DateTime.Now.AddYears(-3))
                    ad._mMensch.DayOfBirth = human.birthdate;
                if (human.deathdate < DateTime.Now.AddDays(-1))
                    ad._mMensch.DayOfDeath = human.deathdate;

                // Only for lhID 15 are the cemetery and its date taken over.
                if (lhID == 15)
                { //GO
                    // Example: "Friedhofes in Musterstadt." becomes "Friedhof in Musterstadt.",
                    // then "Friedhof Musterstadt.", and finally "Friedhof Musterstadt".
                    if (human.Cemetary != null)
                        ad._mMensch.Cemetary = human.Cemetary.Replace("hofes", "hof").Replace("hofs", "hof").Replace(" in ", " ").Replace("anschließend", "").Replace(".", "").Replace(",", "").Replace(";", "").Trim();
                    if (!human.CemetaryDate.Equals(DateTime.MinValue))
                        ad._mMensch.CemetaryDate = human.CemetaryDate;
                }

            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler bei der OCR-Analyse der Anzeige: " + ad.extid + " | Error: " + ex.Message);
            }
            return ad;
        }

        public void ConvertToRTF(IAnzeige[] aryAnzeigen, string dataFolder)
        {
            try
            {
                // With no pages left, no ad is sent, but the quota check after the loop still
                // runs.
                OCR.WS_PAGES_LEFT();
                if (OCR.PAGES_LEFT > 0)
                {
                    // Each entry is cast to BOTraueranzeige; an entry of another type throws to
                    // the outer catch and ends the batch.
                    foreach (BOTraueranzeige ad in aryAnzeigen)
                    {
                        // Errors for a single ad are logged, and the loop goes on with the next
                        // one.
                        try
                        {
                            OCR.RECOGNIZE_SINGLE_FILE(ad.StrPDFFilePath, true, Path.GetDirectoryName(ad.StrPDFFilePath), OCR.DOCUMENT_TYPE.RTF);
                        }
                        catch (Exception ex)
                        {
                            IFLogger.logError("Fehler bei der Konvertierung des PDF: " + ad.extid + " | Error: " + ex.Message);
                        }
                    }
                }
                // Read again after the batch so the check counts the pages it used: for example,
                // 2500 left minus 600 used gives 1900 and triggers the mail.
                OCR.WS_PAGES_LEFT();
                if (OCR.PAGES_LEFT < 2000)
                {
                    SendMail();
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler bei der Konvertierung der PDFs: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends a message with a subject only, using SMTP host, port and credentials from the
        /// application settings; failures are logged.
        /// </summary>
        private void SendMail()
        {
            try
            {
                MailMessage msg = new MailMessage("webmaster@importmail.example", "webmaster@importmail.example");
                msg.Subject = "DRAROVIO Import Tool| Anzahl Pages OCR Generierung < 2000";
                SmtpClient client = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                client.Credentials = (System.Net.ICredentialsByHost)new System.Net.NetworkCredential(ImportApp.Properties.Settings.Default.OcrMailUser, ImportApp.Properties.Settings.Default.OcrMailPassword);
                client.Send(msg);
                msg.Dispose();
            }
            catch (Exception ex)
            {
                IFLogger.logError("Mail konnte nicht versendet werden. " + ex.Message);
            }
        }
        #endregion
    }

}
