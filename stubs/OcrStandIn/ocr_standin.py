#!/usr/bin/python3
"""Stand-in for the online OCR web service (www.ocrwebservice.com) that OCR_Analyse/OCR.cs calls
through the proxy ImportApp.OCR_WEBSERVICE.OCRWebService (SOAP 1.1, document/literal).

OCRWebServiceRecognize reads the sent PDF's text with poppler's `pdftotext -bbox-layout` and
returns it as an RTF (one paragraph per text line, the font size taken from the line's height) or
as plain text, named like the sent file; the pages read are taken from the page credit.
OCRWebServiceAvailablePages returns the credit left.

Usage: ocr_standin.py [port] [page credit]   (defaults 8732 and 10000), on 127.0.0.1.
"""
import base64
import os
import subprocess
import sys
import tempfile
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://stockservice.contoso.com/wse/samples/2005/10"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
XHTML = "{http://www.w3.org/1999/xhtml}"
_lock = threading.Lock()
_credit = [10000]


def rtf_escape(text):
    out = []
    for ch in text:
        if ch in "\\{}":
            out.append("\\" + ch)
        elif ord(ch) < 128:
            out.append(ch)
        else:
            code = ord(ch)
            out.append("\\u%d?" % (code - 65536 if code > 32767 else code))
    return "".join(out)


def read_pdf(data):
    """Returns the pages of the PDF as lists of (font size in points, line text)."""
    with tempfile.NamedTemporaryFile(suffix=".pdf") as pdf:
        pdf.write(data)
        pdf.flush()
        result = subprocess.run(["pdftotext", "-bbox-layout", "-enc", "UTF-8", pdf.name, "-"],
                                capture_output=True)
    if result.returncode != 0:
        raise ValueError(result.stderr.decode("utf-8", "replace").strip() or "no PDF")
    pages = []
    for page in ET.fromstring(result.stdout).iter(XHTML + "page"):
        lines = []
        for line in page.iter(XHTML + "line"):
            words = [w.text or "" for w in line.iter(XHTML + "word")]
            height = float(line.get("yMax")) - float(line.get("yMin"))
            lines.append((height, " ".join(words)))
        pages.append(lines)
    return pages


def to_rtf(pages):
    body = ["{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fswiss Arial;}}\n"]
    for i, lines in enumerate(pages):
        if i > 0:
            body.append("\\page\n")
        for height, text in lines:
            body.append("\\pard\\plain\\f0\\fs%d %s\\par\n" % (max(2, round(height * 2)), rtf_escape(text)))
    body.append("}")
    return "".join(body).encode("ascii")


def recognize(op):
    image = op.find("{%s}OCRWSInputImage" % NS)
    settings = op.find("{%s}OCRWSSetting" % NS)
    name = image.findtext("{%s}fileName" % NS) or "document.pdf"
    data = base64.b64decode(image.findtext("{%s}fileData" % NS) or "")
    create = (settings.findtext("{%s}createOutputDocument" % NS) or "false") == "true"
    fmt = settings.findtext("{%s}outputDocumentFormat" % NS) or "DOC"
    try:
        pages = read_pdf(data)
    except (ValueError, ET.ParseError) as ex:
        return "<errorMessage>%s</errorMessage>" % escape("Die Datei konnte nicht gelesen werden: %s" % ex)
    with _lock:
        if _credit[0] < len(pages):
            return "<errorMessage>Nicht genug Seiten im Guthaben.</errorMessage>"
        _credit[0] -= len(pages)
    if not create:
        return ""
    if fmt == "RTF":
        out = to_rtf(pages)
    elif fmt == "TXT":
        out = "\r\n".join(text for lines in pages for _, text in lines).encode("utf-8")
    else:
        return "<errorMessage>Ausgabeformat %s wird nicht angeboten.</errorMessage>" % escape(fmt)
    out_name = os.path.splitext(os.path.basename(name))[0] + "." + fmt.lower()
    return "<fileName>%s</fileName><fileData>%s</fileData>" % (escape(out_name), base64.b64encode(out).decode("ascii"))


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            op = ET.fromstring(body).find("{%s}Body" % SOAP)[0]
            name = op.tag.split("}")[-1]
            if name == "OCRWebServiceAvailablePages":
                with _lock:
                    result = "<OCRWebServiceAvailablePagesResult>%d</OCRWebServiceAvailablePagesResult>" % _credit[0]
            elif name == "OCRWebServiceRecognize":
                result = "<OCRWSResponse>%s</OCRWSResponse>" % recognize(op)
            else:
                raise ValueError("unknown operation " + name)
            self.answer(200, "<%sResponse xmlns=\"%s\">%s</%sResponse>" % (name, NS, result, name))
        except Exception as ex:  # answered as a SOAP fault, as the service does
            self.answer(500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(str(ex)))

    def answer(self, status, content):
        data = ("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"%s\"><soap:Body>%s</soap:Body></soap:Envelope>" % (SOAP, content)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        sys.stderr.write("ocr-standin: " + (fmt % args) + "\n")


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8732
    if len(sys.argv) > 2:
        _credit[0] = int(sys.argv[2])
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
