#!/usr/bin/env python3
"""Stand-in for the program's download site, www.toolsite.example, which these machines cannot reach.

It serves the files under stubs/toolsite/ by the request's path, on 127.0.0.1 at the port given on
the command line. The program reaches it as its HTTP proxy, so that its GET of
http://www.toolsite.example/download/sweat.xml returns stubs/toolsite/download/sweat.xml. Any
other path gets 404.

    python3 stubs/download_site.py 8080
    http_proxy=http://127.0.0.1:8080 mono IxvaRiacouk/bin/Debug/net48/SWEAT.exe
"""
import http.server
import os
import sys
import urllib.parse

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "toolsite")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        # A proxy request names the whole URL; only its path picks the file.
        path = os.path.join(ROOT, urllib.parse.urlsplit(self.path).path.lstrip("/"))
        if not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as served:
            body = served.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
