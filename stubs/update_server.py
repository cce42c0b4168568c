#!/usr/bin/env python3
"""Stand-in for the program's update server, which cannot be had here.

Listens on 127.0.0.1:PORT. A GET for the path of About.AppCheckVersion is answered with VERSION,
any other path with 404. Requests come in the form that a client sends to a proxy (the whole
address after GET), since the program reaches this server through http_proxy.

Usage: python3 stubs/update_server.py PORT VERSION
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

VERSION_PATH = "/apps/SiteVerify/version.txt"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        found = urlsplit(self.path).path == VERSION_PATH
        body = (sys.argv[2] if found else "Not found").encode()
        self.send_response(200 if found else 404)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
