/*
 * Merges the first classified element of each XML file in a data folder into one classifieds
 * document and saves it as organizedAds.xml in that folder. Each file is cut by text search rather
 * than parsed. The merged text is parsed once before saving.
 */
using ImportApp.Global_Classes;
using System;
using System.IO;
using System.Xml;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterMerkur
    {
        public void convert(LHConfig _lhCon, string _strDataFolder)
        {
            try
            {
                string writeText = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>" +
                                   "<classifieds xmlns=\"http://www.markt.de/yaf\"" +
                                   " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
                                   " xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\"" +
                                   " creation=\"2006-02-18T17:36:01\" version=\"1.1\"" +
                                   " customer=\"markt.de-TEST\">";

                string[] Files = Directory.GetFiles(_strDataFolder, "*.xml");

                foreach (string file in Files)
                {
                    // Skips this converter's own output, so a second run does not merge it back
                    // in.
                    if (string.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                        continue;

                    try
                    {
                        string fileText;
                        // Read with Encoding.Default, not with whatever encoding the file
                        // declares.
                        using (StreamReader fileStream = new StreamReader(file, System.Text.Encoding.Default))
                        {
                            fileText = fileStream.ReadToEnd();
                        }

                        // Only the first ad of a file is taken. 13 is the length of
                        // "</classified>", so start 10 and end 50 give a length of 53, which ends
                        // right after that closing tag. If either tag is missing, IndexOf gives -1
                        // and Substring throws, so the file is logged and skipped.
                        int start = fileText.IndexOf("<classified>");
                        int end = fileText.IndexOf("</classified>");

                        string tmp = fileText.Substring(start, (end - start) + 13);
                        writeText += tmp;
                    }
                    catch (Exception ex)
                    {
                        IFLogger.logError("Fehler beim Konvertieren der Daten, Anzeige: " + file + " | Message:" + ex.Message, false);
                    }
                }

                writeText += "</classifieds>";

                XmlDocument doc = new XmlDocument();
                // A single malformed fragment makes this parse throw. Nothing is saved in that
                // case, and the outer handler logs the error.
                doc.LoadXml(writeText);

                doc.Save(Path.Combine(_strDataFolder, "organizedAds.xml"));
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Konvertieren der Daten: " + ex.Message, false);
            }
        }
    }
}
