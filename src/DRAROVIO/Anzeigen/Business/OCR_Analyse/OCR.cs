/*
 * Sends single files to a remote OCR web service and saves any converted document it returns to
 * disk. One static client is created lazily and reused by later calls, and the page quota last
 * reported is cached in a public static field. Callers such as the handler query the quota first
 * and then run recognition per file, which uploads the file bytes together with a settings object.
 */
using System.IO;
using System.Windows.Forms;

namespace ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse
{
    /// <summary>
    /// https://www.ocrwebservice.com/restservices/help
    /// </summary>
    class OCR
    {
        /// <summary>
        /// Created on first use by _create_client and reused after that.
        /// </summary>
        private static ImportApp.OCR_WEBSERVICE.OCRWebService _ocrws = null;
        private static int _timeout = 120000;

        private static string _license_code = "YOUR_OCR_LICENSE_CODE";
        private static string _user = "YOUR_OCR_USER";

        /// <summary>
        /// Stays -1 until WS_PAGES_LEFT has run; afterwards holds the last value the service
        /// reported.
        /// </summary>
        public static int PAGES_LEFT = -1;

        /// <summary>
        /// RECOGNIZE_SINGLE_FILE casts these numerically to the service's output format enum, so
        /// each number must match that enum's numbering rather than the order of declaration here.
        /// </summary>
        public enum DOCUMENT_TYPE
        {
            DOC = 0,
            PDF = 1,
            XLS = 2,
            HTML = 3,
            RTF = 5,
            TXT = 4
        }

        private static void _create_client()
        {
            if (_ocrws == null)
                _ocrws = new ImportApp.OCR_WEBSERVICE.OCRWebService();

            _ocrws.Timeout = _timeout;
        }

        /// <summary>
        /// Recognition is limited to German, with no black-and-white conversion and no plain OCR
        /// text requested; an output format is only set when an output document is wanted.
        /// </summary>
        private static ImportApp.OCR_WEBSERVICE.OCRWSSettings _ocr_settings(bool createOutputDocument, ImportApp.OCR_WEBSERVICE.OCRWS_OutputFormat documentType)
        {
            ImportApp.OCR_WEBSERVICE.OCRWSSettings settings = new ImportApp.OCR_WEBSERVICE.OCRWSSettings();

            settings.convertToBW = false;
            settings.getOCRText = false;

            var languages = new ImportApp.OCR_WEBSERVICE.OCRWS_Language[]
            {
                ImportApp.OCR_WEBSERVICE.OCRWS_Language.GERMAN,
            };

            settings.ocrLanguages = languages;

            settings.createOutputDocument = createOutputDocument;

            if (createOutputDocument)
                settings.outputDocumentFormat = documentType;

            return settings;
        }

        public static void WS_PAGES_LEFT()
        {
            _create_client();
            PAGES_LEFT = _ocrws.OCRWebServiceAvailablePages(_user, _license_code);
        }


        /// <summary>
        /// Returns only the bare name of the written file, or null when the input file is missing,
        /// no output document was requested or the service sent no data. A service error message is
        /// shown in a dialog, but the method still goes on to the save step.
        /// </summary>
        public static string RECOGNIZE_SINGLE_FILE(string file, bool createOutputDocument, string destination, DOCUMENT_TYPE outputType)
        {
            if (File.Exists(file))
            {
                _create_client();
                var ocrresult = _ocrws.OCRWebServiceRecognize(_user, _license_code, _ocr_image(file), _ocr_settings(createOutputDocument, (ImportApp.OCR_WEBSERVICE.OCRWS_OutputFormat)outputType));
                if (!string.IsNullOrEmpty(ocrresult.errorMessage))
                {
                    MessageBox.Show(ocrresult.errorMessage);
                }

                if (createOutputDocument)
                {
                    var path = Path.GetDirectoryName(file);
                    // Only the exact empty string keeps the input file's folder; null does not
                    // count as empty here.
                    if (destination != string.Empty)
                    {
                        if (!Directory.Exists(destination))
                            Directory.CreateDirectory(destination);
                        path = destination;
                    }

                    if (ocrresult.fileData != null && ocrresult.fileData.Length > 0)
                    {
                        // The service chooses the name, so any name with folder parts is rejected
                        // before writing: for "sub\a.rtf", GetFileName gives "a.rtf", which
                        // differs from the name, so this throws.
                        if (!_is_plain_file_name(ocrresult.fileName))
                            throw new InvalidDataException("Ungültiger Dateiname im OCR-Ergebnis: " + ocrresult.fileName);
                        if (File.Exists(path + "\\" + ocrresult.fileName))
                            File.Delete(path + "\\" + ocrresult.fileName);
                        File.WriteAllBytes(path + "\\" + ocrresult.fileName, ocrresult.fileData);
                        return ocrresult.fileName;
                    }
                }
            }
            return null;
        }

        private static bool _is_plain_file_name(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name == Path.GetFileName(name)
                && name != "."
                && name != "..";
        }

        private static ImportApp.OCR_WEBSERVICE.OCRWSInputImage _ocr_image(string file)
        {
            ImportApp.OCR_WEBSERVICE.OCRWSInputImage ocrimage = new ImportApp.OCR_WEBSERVICE.OCRWSInputImage();
            ocrimage.fileName = Path.GetFileName(file);
            ocrimage.fileData = File.ReadAllBytes(file);
            return ocrimage;
        }
    }
}
