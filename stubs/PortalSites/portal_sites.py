#!/usr/bin/python3
# Stand-in for the licence holders' portal web sites (web live servers), on 127.0.0.1: answers the
# theme sync that GlobalSyncForm starts. The portal is chosen by the Host header, as on the live
# servers; each sync of a host is counted and logged. Responsive portals answer
# /content/extern/SyncGlobalThemesite with text, the older ones /extern/SyncGlobalThemesite.aspx
# with a page holding <span id="updateResponse">. Wrong apikey: 403; other paths: 404.
# Usage: portal_sites.py PORT APIKEY
import sys
from collections import Counter
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

syncs = Counter()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path not in ("/content/extern/SyncGlobalThemesite", "/extern/SyncGlobalThemesite.aspx"):
            return self.answer(404, "not found")
        if parse_qs(url.query).get("apikey") != [sys.argv[2]]:
            return self.answer(403, "wrong apikey")
        host = self.headers.get("Host", "")
        syncs[host] += 1
        text = " Themenseiten von %s synchronisiert (Sync %d)" % (host, syncs[host])
        if url.path.endswith(".aspx"):
            text = '<html><body><span id="updateResponse">%s</span></body></html>' % text
        self.answer(200, text)

    def answer(self, status, text):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
