/*
 * Extracts import archives into a TempZip folder, either beside the archive or under the folder
 * given to the constructor, and reports where the files ended up. For ZIP and similar archives,
 * unzipFile first clears an earlier extraction folder and then hands the archive to useWinrar.
 * useWinrar runs an external archiver found by the file name winrar*.exe, and the lhID picks the
 * extra switches and names the target folder after the archive or after today's date. For gzipped
 * tar files, unGZipFile reads the entries itself, flattens them into one folder and drives a
 * progress form, taking its total size from getWholeSizeGZip. Failures are logged and returned as
 * an empty string or -1, except in unzipFile, which turns an empty result into an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System.Diagnostics;

using ImportApp;
using ImportApp.Global_Classes;
using ImportApp.Forms;

namespace DRAROVIO.Anzeigen.Business.Globales
{
    class ZipArchivHandler
    {
        #region Var
        /// <summary>
        /// Output stream for the tar entry being written in unGZipFile; it is opened and closed for
        /// each entry in turn.
        /// </summary>
        private FileStream oStreamWriter;
        /// <summary>
        /// Starts as rootFolder. unGZipFile extends it in place with the archive's subfolder, so
        /// after a call it holds the returned path, and a later call on the same instance builds on
        /// that path.
        /// </summary>
        public string extractZipFolder = "";
        private readonly string rootFolder = string.Empty;
        /// <summary>
        /// Chooses the arguments and the target folder naming in useWinrar. The one-argument
        /// constructor leaves it at 0, which takes the default case there.
        /// </summary>
        private readonly int lhID;

        #endregion var

        #region Constructors

        public ZipArchivHandler(string folder)
        {
            // Only folder itself is created here. TempZip and its subfolder appear when unGZipFile
            // creates its output directory, because CreateDirectory also creates missing parents.
            rootFolder = folder + @"\TempZip";
            extractZipFolder = rootFolder;
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
        }

        /// <summary>
        /// Same setup as the one-argument constructor, plus the lhID that useWinrar switches on.
        /// </summary>
        public ZipArchivHandler(string folder, int lhID)
        {
            rootFolder = folder + @"\TempZip";
            extractZipFolder = rootFolder;
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            this.lhID = lhID;
        }


        #endregion

        #region Methods


        /// <summary>
        /// For D:\in\ads.zip, the stale folder checked and deleted first is D:\in\TempZip\ads; with
        /// the default lhID, that same folder is what useWinrar extracts into and returns.
        /// </summary>
        public string unzipFile(string strArchivFile)
        {
            // The last element after splitting on both slash kinds is the file name. Removing it
            // from the full path leaves the directory with its trailing separator, so
            // D:\in\ads.zip gives D:\in\.
            string[] _zipFile = strArchivFile.Split('\\', '/');

            ///Check if folder Exists if so delete this
            if (Directory.Exists(strArchivFile.Replace(_zipFile[_zipFile.Length - 1], "") + @"TempZip\" + Path.GetFileNameWithoutExtension(_zipFile[_zipFile.Length - 1])))
            {
                // The recursive delete clears only the folder named after the archive. The dated
                // folder used by some lhID values is cleared by deleteExistFolder.
                Directory.Delete(strArchivFile.Replace(_zipFile[_zipFile.Length - 1], "") + @"TempZip\" + Path.GetFileNameWithoutExtension(_zipFile[_zipFile.Length - 1]), true);
            }


            string success = useWinrar(strArchivFile);

            // An empty string from useWinrar means it failed or ended with an error code.
            if (success != string.Empty)
            {
                return success;
            }
            else
            {
                throw new Exception("Error Unzip Anzeigen-Archiv");
            }
        }

        /// <summary>
        /// Deletes today's yyyy_MM_dd folder under TempZip beside the archive. This is the folder
        /// useWinrar extracts into for the lhID values that use a date, so it only matches
        /// extractions made on the same day.
        /// </summary>
        public void deleteExistFolder(string strArchivFile)
        {
            string[] _zipFile = strArchivFile.Split('\\', '/');

            ///Check if folder Exists if so delete this
            if (Directory.Exists(strArchivFile.Replace(_zipFile[_zipFile.Length - 1], "") + @"TempZip\" + DateTime.Now.ToString("yyyy_MM_dd")))
            {
                Directory.Delete(strArchivFile.Replace(_zipFile[_zipFile.Length - 1], "") + @"TempZip\" + DateTime.Now.ToString("yyyy_MM_dd"), true);
            }
        }

        /// <summary>
        /// Adds up the uncompressed sizes of the file entries by reading the ZIP headers in
        /// sequence; directory entries add nothing. Any read error is logged and gives -1, which
        /// callers must tell apart from a real total.
        /// </summary>
        public long getWholeSize(string file)
        {
            try
            {
                ZipInputStream s = new ZipInputStream(File.OpenRead(file));
                ZipEntry theEntry;
                long size = 0;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.IsDirectory == false)
                    {
                        size += theEntry.Size;
                    }
                }
                s.Close();
                return size;
            }
            catch (Exception ex)
            {
                IFLogger.logError("ObituaryImporter.importZipFile" + ex.Message, false);
                return -1;
            }
        }

        /// <summary>
        /// Same total for a gzipped tar, read through a tar stream wrapped around a gzip stream.
        /// unGZipFile uses it as the progress denominator and swaps -1 for the compressed file
        /// length.
        /// </summary>
        public long getWholeSizeGZip(string file)
        {
            try
            {
                GZipInputStream gzipInput = new GZipInputStream(File.OpenRead(file));
                TarInputStream s = new TarInputStream(gzipInput);
                TarEntry theEntry;
                long size = 0;
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.IsDirectory == false)
                    {
                        size += theEntry.Size;
                    }
                }
                s.Close();
                return size;
            }
            catch (Exception ex)
            {
                IFLogger.logError("ObituaryImporter.importZipFile" + ex.Message, false);
                return -1;
            }
        }


        /// <summary>
        /// Writes every file entry of a .tar.gz into one flat folder, refreshing frmProgress after
        /// each read of up to 4096 bytes, then closes the form and returns the folder. On any
        /// exception it logs and returns an empty string, and the form is closed only on success.
        /// </summary>
        public string unGZipFile(ProgressForm frmProgress, string gFile)
        {
            try
            {
                GZipInputStream gzipInput = new GZipInputStream(File.OpenRead(gFile));
                TarInputStream s = new TarInputStream(gzipInput);
                TarEntry theEntry;
                string outputFileName = Path.GetFileNameWithoutExtension(gFile);
                extractZipFolder += @"\";
                // The subfolder name drops .tar and then the last extension, so D:\in\ads.tar.gz
                // gives ads and the output goes to <folder>\TempZip\ads\.
                extractZipFolder = extractZipFolder + Path.GetFileNameWithoutExtension(gFile.Replace(".tar", "")) + @"\";
                if (!Directory.Exists(extractZipFolder))
                {
                    Directory.CreateDirectory(extractZipFolder);
                }

                // Wegen ProgressBar: 
                // Zuerst: Alle Files über SharpZip holen
                // Dann: Ganzen Archiv-Inhalt extrahieren
                // RECHTS: frmProgress.Update()
                long lngComplWholeSize = getWholeSizeGZip(gFile);
                if (lngComplWholeSize == -1)
                    lngComplWholeSize = new FileInfo(gFile).Length;
                long lngPaket = 0;

                while ((theEntry = s.GetNextEntry()) != null)
                {
                    if (theEntry.IsDirectory == false)
                    {
                        string filename = theEntry.Name;
                        // Entry paths are cut to their last segment, so all files land in one
                        // folder. A later entry with the same file name replaces an earlier one,
                        // because File.Create truncates an existing file.
                        if (filename.IndexOfAny(new[] { '/', '\\', ':' }) != -1)
                        {
                            string[] _folders = filename.Split('/', '\\', ':');
                            filename = _folders[_folders.Length - 1];
                        }


                        oStreamWriter = File.Create(extractZipFolder + filename);

                        long size;
                        byte[] data = new byte[4096];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);

                            // ProgressMeldung für UI:
                            lngPaket += size;
                            // Percentage of bytes read so far against the total: with a total of
                            // 8192, the first full 4096-byte read gives 50. With the fallback
                            // compressed length as the total, values can pass 100 and are then not
                            // shown.
                            int intPercent = (int)(lngPaket * 100 / lngComplWholeSize);
                            if (intPercent <= 100)
                                frmProgress.progressBar1.Value = intPercent;

                            frmProgress.lblDesc.Text = filename;
                            frmProgress.Update();

                            // A zero-length read ends the current entry, after the progress update
                            // above has run once more for it.
                            if (size > 0)
                                oStreamWriter.Write(data, 0, (int)size);
                            else
                                break;
                        }
                        oStreamWriter.Close();
                    }
                }
                s.Close();

                frmProgress.Close();
                return extractZipFolder;
            }
            catch (IOException ioex)
            {
                IFLogger.logError("ObituaryImporter.importZipFile" + ioex.Message, false);
                return string.Empty;
            }
            catch (Exception ex)
            {
                IFLogger.logError("ObituaryImporter.importZipFile" + ex.Message, false);
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a command line, runs the first winrar*.exe in the program folder, waits for it to
        /// exit and returns the extraction folder. A nonzero exit code or any exception gives an
        /// empty string after logging.
        /// </summary>
        private string useWinrar(string fileToUnrar)
        {

            string cmdLine;
            ProcessStartInfo processStartInfo;
            Process exeProcess;

            try
            {
                string[] _tempFileName = fileToUnrar.Split('\\', '/');
                string _ueberschreiben = " E ";
                string _eingabeaufforderung = "-ibck ";
                string _kopieren_Ueberschreiben = "-o+ ";
                string arg = _ueberschreiben + _eingabeaufforderung;
                arg = arg + _kopieren_Ueberschreiben;

                // One specific lhID appends two more switches to the common set.
                if (lhID == 218)
                {
                    arg = arg + "-u -inul ";
                }

                string folder = string.Empty;
                string _tempUnzipFolder = "TempZip" + Path.DirectorySeparatorChar;

                // The listed lhID values extract into a folder named after today's date, which
                // every archive of that day shares. Any other value uses the archive's file name
                // without its extension.
                switch (this.lhID)
                {
                    case 31:
                    case 224:
                    case 36:
                    case 56:
                    case 138:
                    case 80:
                    case 220:
                    case 88:
                    case 131:
                    case 132:
                    case 180:
                    case 184:
                    case 185:
                    case 229:
                    case 134:
                    case 188:
                        folder = DateTime.Now.ToString("yyyy_MM_dd") + @"\";
                        break;
                    case 218:
                        folder = DateTime.Now.ToString("yyyy_MM_dd") + @"\";
                        break;
                    default:
                        folder = Path.GetFileNameWithoutExtension(_tempFileName[_tempFileName.Length - 1]) + @"\";
                        break;
                }
                
                // The folder's closing backslash is doubled so that Mono, which reads \" as an
                // escaped quote, still ends the argument there.
                cmdLine = arg + " \"" + fileToUnrar + "\" \"" + fileToUnrar.Replace(_tempFileName[_tempFileName.Length - 1], "") + _tempUnzipFolder + folder
                    + "\\\"";
                // create own process
                processStartInfo = new ProcessStartInfo();

                //Winrar Pfad Vars
                string programFolder = string.Empty;
                // Without the x86 install the WinRarFolder setting names the folder. If it holds
                // no winrar*.exe, the [0] index throws and the method returns an empty string.
                if (System.IO.Directory.Exists(@"C:\Program Files (x86)\Winrar"))
                {
                    programFolder = @"C:\Program Files (x86)\Winrar";
                }
                else
                {
                    programFolder = ImportApp.Properties.Settings.Default.WinRarFolder;
                }

                DirectoryInfo dir = new DirectoryInfo(programFolder);

                // get winrar file 
                var files = dir.GetFiles().Where(file => file.Name.StartsWith("winrar", StringComparison.OrdinalIgnoreCase)
                     && file.Extension.IndexOf("exe", StringComparison.OrdinalIgnoreCase) != -1);
                // When several files match, the first one in directory listing order is run.
                string filePath = files.ToList()[0].FullName;

                processStartInfo.FileName = filePath;
                processStartInfo.Arguments = cmdLine;
                processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
                // Trace for D:\in\ads.zip in the default case: the arguments end in
                // "D:\in\ads.zip" "D:\in\TempZip\ads\\", the working directory is D:\in\TempZip\
                // and the return value is D:\in\TempZip\ads\.
                processStartInfo.WorkingDirectory = fileToUnrar.Replace(_tempFileName[_tempFileName.Length - 1], "") + _tempUnzipFolder;

                exeProcess = new Process();
                exeProcess.StartInfo = processStartInfo;
                exeProcess.Start();
                //wait until WinRAR has finished
                exeProcess.WaitForExit();
                // Only exit code 0 counts as success.
                if (exeProcess.ExitCode != 0)
                {
                    IFLogger.logError("WinRAR extraction did not finish successfully: " + fileToUnrar, false);
                    return string.Empty;
                }

                return processStartInfo.WorkingDirectory + folder;
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);
                return string.Empty;
            }
        }


        #endregion methods

    }
}
