// Stand-in for the TinifyAPI package (client of the online TinyPNG compression service, which
// cannot be reached here): only the members ImportApp calls (PDF2JPGKonverter, IFImageResizer).
// It compresses locally with System.Drawing: a JPEG is re-encoded at quality 75, other images are
// written as PNG.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace TinifyAPI
{
    public static class Tinify
    {
        public static string Key { get; set; }

        public static Task<Source> FromFile(string path) => Task.Run(() => new Source(File.ReadAllBytes(path)));
    }

    public sealed class Source
    {
        private readonly byte[] data;

        internal Source(byte[] data)
        {
            this.data = data;
        }

        public Task ToFile(string path) => Task.Run(() =>
        {
            using (var image = Image.FromStream(new MemoryStream(data)))
            using (var file = File.Create(path))
            {
                if (!image.RawFormat.Equals(ImageFormat.Jpeg))
                {
                    image.Save(file, ImageFormat.Png);
                    return;
                }
                var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                var parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, 75L);
                image.Save(file, jpeg, parameters);
            }
        });
    }

    public static class Extensions
    {
        public static async Task ToFile(this Task<Source> source, string path) => await (await source).ToFile(path);
    }
}
