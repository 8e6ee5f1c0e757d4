#!/usr/bin/env python3
"""Stand-in for the updater's download host: answers every GET, proxied or not,
with the bytes of FILE. Usage: python3 stubs/download_host.py FILE [PORT]"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

data = open(sys.argv[1], 'rb').read()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


port = int(sys.argv[2]) if len(sys.argv) > 2 else 8080
HTTPServer(('127.0.0.1', port), Handler).serve_forever()
