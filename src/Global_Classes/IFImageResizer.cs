using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TinifyAPI;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// Writes an image scaled to a width with its aspect ratio kept and its height held to a
    /// maximum (jpg or png by the new file's extension); optionally compressed with Tinify after.
    /// The new file may be the original itself. Both names pass through Path.GetFullPath, which under
    /// MONO_IOMAP turns backslashes into '/': GDI+ (libgdiplus) opens and writes the name as given.
    /// </summary>
    static class IFImageResizer
    {
        public static void ResizeImage(string originalFile, string newFile, int newWidth, int maxHeight, bool onlyResizeIfWider, bool useTinyPNG)
        {
            Bitmap resized;
            using (Image original = Image.FromFile(Path.GetFullPath(originalFile)))
            {
                if (onlyResizeIfWider && original.Width <= newWidth)
                    newWidth = original.Width;
                int newHeight = original.Height * newWidth / original.Width;
                if (newHeight > maxHeight)
                {
                    newWidth = original.Width * maxHeight / original.Height;
                    newHeight = maxHeight;
                }
                resized = new Bitmap(original, newWidth, newHeight);
            }
            using (resized)
                resized.Save(Path.GetFullPath(newFile), Path.GetExtension(newFile).ToLower() == ".png" ? ImageFormat.Png : ImageFormat.Jpeg);

            if (useTinyPNG)
                Tinify.FromFile(newFile).ToFile(newFile).Wait();
        }
    }
}
