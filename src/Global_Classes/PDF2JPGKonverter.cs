/*
 * Turns a PDF into a JPEG, or a PNG when the configured format says so, and derives a small and a
 * large resized image from it. convert calls ConvertSingleImage, which runs Ghostscript to write
 * the image beside the PDF and then re-writes the PDF itself when it exceeds a size setting. When
 * asked, the image is then compressed through the Tinify API, and the compressed copy, if it
 * exists, is the source for both resizes. The constructor must run first, because it sets the
 * Tinify key and the image format that every file name here uses. FullJpeg and SmallJpeg hold the
 * output paths after a successful convert.
 */
using ConvertPDF;
using ImportApp.DRAROVIO.Anzeigen.Business;
using System;
using System.Diagnostics;
using System.IO;
using TinifyAPI;

namespace ImportApp.Global_Classes
{
    class PDF2JPGKonverter
    {
        private LHConfig lHConfig;

        public String FullJpeg { get; set; }
        public String SmallJpeg { get; set; }

        private PDFConvert converter = new PDFConvert();
        /// <summary>
        /// Used as the extension in every path built here, so it must include the leading dot, as
        /// this default does.
        /// </summary>
        private string imageFormat = ".jpg";

        public PDF2JPGKonverter(LHConfig lHConfig)
        {
            TinifyAPI.Tinify.Key = "YOUR_TINIFY_API_KEY";
            this.lHConfig = lHConfig;

            GlobalHelper.GetLicenceHolder(this.lHConfig.ID);
            imageFormat = GlobalHelper.GetImageFormat();
        }

        public bool convert(string strIn, string strOut, int iWidth, bool useTinyPNGCompression)
        {
            try
            {
                // The image is written next to the input PDF, not into strOut.
                string strConvertedFile = this.ConvertSingleImage(strIn, strOut, 300);

                if (useTinyPNGCompression)
                {
                    CompressImagesWithTinyPNG(strConvertedFile); //compressed image in strConvertedFile.compressed                      
                }

                // Example: strIn C:\a\x.pdf with strOut C:\a gives C:\a\x.jpg, or
                // C:\a\x_tinypng.jpg when compression produced a file. The names match the
                // converted image only when strOut is the PDF's folder.
                string inFile = System.IO.Path.Combine(strOut, System.IO.Path.GetFileNameWithoutExtension(strIn) + imageFormat);
                string inFileComp = System.IO.Path.Combine(strOut, System.IO.Path.GetFileNameWithoutExtension(strIn) + "_tinypng" + imageFormat);
                if (useTinyPNGCompression && File.Exists(inFileComp)) inFile = inFileComp;

                // The large output has the same name as the uncompressed image, so the resized
                // copy replaces it.
                string strOutKleinFN = System.IO.Path.Combine(strOut, System.IO.Path.GetFileNameWithoutExtension(strIn) + "_thumb" + imageFormat);
                string strOutGrossFN = System.IO.Path.Combine(strOut, System.IO.Path.GetFileNameWithoutExtension(strIn) + imageFormat);

                // These two licence holder ids get larger size arguments for ResizeImage than all
                // others.
                if (lHConfig.ID == 152 || lHConfig.ID == 182)
                {
                    IFImageResizer.ResizeImage(inFile, strOutKleinFN, 600, 2000, false, useTinyPNGCompression);
                    IFImageResizer.ResizeImage(inFile, strOutGrossFN, 1200, 3500, false, useTinyPNGCompression);
                }
                else
                {
                    IFImageResizer.ResizeImage(inFile, strOutKleinFN, 550, 1000, false, useTinyPNGCompression);
                    IFImageResizer.ResizeImage(inFile, strOutGrossFN, 1000, 1000, false, useTinyPNGCompression);
                }

                // Set only on success; on any exception false is returned, the message is dropped
                // and both properties keep their earlier values.
                SmallJpeg = strOutKleinFN;
                FullJpeg = strOutGrossFN;

                return true;
            }
            catch (Exception ex)
            {
                String strErr = ex.Message;
                return false;
            }
        }

        private void CompressImagesWithTinyPNG(String file)
        {
            try
            {

                // Example: C:\a\x.jpg is compressed to C:\a\x_tinypng.jpg; Replace affects every
                // occurrence of the extension in the path. Wait blocks until the upload and
                // download finish. A failure is only logged, and convert then uses the
                // uncompressed image.
                TinifyAPI.Tinify.FromFile(file).ToFile(file.Replace(imageFormat, "_tinypng" + imageFormat)).Wait();

            }
            catch (Exception e1)
            {
                IFLogger.logDebugMsg("Komprimierung mit TinyPNG ist fehlgeschlagen. Datei: " + file);
            }
        }

        private String ConvertSingleImage(String strFullFilename, String strExportDir, int iResolutionX)
        {

            // The image is named after the PDF, in the PDF's own folder.
            string jpegFilename = Path.GetDirectoryName(strFullFilename) + "\\" + Path.GetFileNameWithoutExtension(strFullFilename) + imageFormat;

            // Paths are quoted and use forward slashes. JPEG output is rendered at 400 dpi with
            // quality 100; a format containing "png" switches to 24-bit PNG at 600 dpi.
            string strArgs = " -dNOPAUSE -dBATCH -r400 -dNOPROMPT -dNOPAGEPROMPT -dJPEGQ=100 -sDEVICE=jpeg -q -sOutputFile=\"" + jpegFilename.Replace(@"\", "/") + "\" \"" + strFullFilename.Replace(@"\\", "/").Replace(@"\", "/") + "\"";

            if (imageFormat.Contains("png"))
            {
                strArgs = " -dNOPAUSE -dBATCH -sDEVICE=png16m -r600 -sOutputFile=\"" + jpegFilename.Replace(@"\", "/") + "\" \"" + strFullFilename.Replace(@"\\", "/").Replace(@"\", "/") + "\"";
            }

            Process p = new Process();
            string getExeFile = Properties.Settings.Default.GhostScriptExeName;

            ProcessStartInfo ps = new ProcessStartInfo(getExeFile, strArgs);
            ps.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo = ps;
            p.Start();
            // Waits until Ghostscript has finished, so the image is complete and the PDF is no
            // longer being read.
            p.WaitForExit();

            ShrinkPdfSize(strFullFilename);
            return jpegFilename;
        }

        private void ShrinkPdfSize(string strFullFilename)
        {
            try
            {
                //if filesize is too big, create smaller file
                if (File.Exists(strFullFilename))
                {
                    FileInfo fInfo = new FileInfo(strFullFilename);

                    // ShrinkSize is in megabytes: with a setting of 5, files of 5,242,880 bytes or
                    // more are re-written.
                    if (fInfo.Length >= Properties.Settings.Default.ShrinkSize * 1048576)
                    {
                        string strDir = Path.GetDirectoryName(strFullFilename);
                        if (!strDir.EndsWith(@"\")) strDir += @"\";
                        if (!Directory.Exists(strDir + @"temp_x")) Directory.CreateDirectory(strDir + @"temp_x");
                        if (File.Exists(strDir + @"temp_x\" + Path.GetFileName(strFullFilename))) File.Delete(strDir + @"temp_x\" + Path.GetFileName(strFullFilename));

                        // The original is moved into temp_x beside it, and Ghostscript then writes
                        // a PDF 1.4 copy with /ebook settings back to the original path.
                        File.Move(strFullFilename, strDir + @"temp_x\" + Path.GetFileName(strFullFilename));

                        string strArgs = " -dNOPAUSE -dBATCH -dNOPROMPT -dNOPAGEPROMPT -dQUIET -sDEVICE=pdfwrite -dCompatibilityLevel=1.4 -dPDFSETTINGS=/ebook -sOutputFile=\"" + strFullFilename.Replace(@"\", "/") + "\" \"" + (strDir + @"temp_x\" + Path.GetFileName(strFullFilename)).Replace(@"\", "/") + "\"";

                        Process p = new Process();
                        string getExeFile = Properties.Settings.Default.GhostScriptExeName;

                        p.StartInfo = new ProcessStartInfo(getExeFile, strArgs);
                        p.Start();
                        p.WaitForExit();
                        // temp_x, holding the original, is deleted only when the new file exists;
                        // otherwise the original stays there.
                        if (File.Exists(strFullFilename) && Directory.Exists(strDir + @"temp_x")) Directory.Delete(strDir + @"temp_x", true);

                        if (File.Exists(strFullFilename))
                        {
                            fInfo = new FileInfo(strFullFilename);

                            // If the re-written file is still over the limit, a mail notice is
                            // sent with the configured user name and the path.
                            if (fInfo.Length >= Properties.Settings.Default.ShrinkSize * 1048576)
                            {
                                DRAROVIO.Anzeigen.Business.Globales.MailManager.SHRINKED_PDF2BIG(Properties.Settings.Default.UserName + " | " + strFullFilename);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logDebugMsg(string.Format("{0}:PDF NOT shrinked! Check Args!", DateTime.Now.ToShortTimeString()));
            }
        }
    }
}
