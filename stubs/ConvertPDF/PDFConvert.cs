// Stand-in for ConvertPDF.PDFConvert (a CodeProject wrapper of Windows' gsdll32.dll, served by no
// registry). ImportApp only creates it (PDF2JPGKonverter) and runs Ghostscript as a process instead.
namespace ConvertPDF
{
    public class PDFConvert
    {
    }
}
