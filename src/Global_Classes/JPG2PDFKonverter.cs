using System.IO;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// Turns a notice delivered as JPG into "name.pdf" in the target folder, through
    /// GlobalHelper.ConvertJpgsToPdf (which writes "name_converted.pdf" beside the JPG).
    /// </summary>
    class JPG2PDFKonverter
    {
        /// <summary>
        /// The folders come with a trailing backslash; it becomes the platform's separator because
        /// Mono's Bitmap hands the path to libgdiplus, past MONO_IOMAP.
        /// </summary>
        public bool ConvertImage(string srcDir, string dstDir, string jpgFileName)
        {
            srcDir = srcDir.Replace('\\', Path.DirectorySeparatorChar);
            dstDir = dstDir.Replace('\\', Path.DirectorySeparatorChar);
            string converted = GlobalHelper.ConvertJpgsToPdf(jpgFileName, srcDir);
            if (converted == "")
            {
                return false;
            }
            string target = Path.Combine(dstDir, Path.ChangeExtension(jpgFileName, ".pdf"));
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            File.Move(Path.Combine(srcDir, converted), target);
            return true;
        }
    }
}
