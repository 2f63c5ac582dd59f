#!/usr/bin/env python3
"""Stand-in for the mod-list web server at http://modlist.example/, which can't be had here.

Serves the files under site/ beside this file by the request's path. The program's addresses stay as they are:
start it with http_proxy=http://127.0.0.1:PORT, and the requests come here in absolute form.
Usage: python3 stubs/modlist/server.py [PORT]   (PORT defaults to 8089)
"""
import functools
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # "http://modlist.example/modmanager/x.xml" -> "/modmanager/x.xml"
        return super().translate_path(urllib.parse.urlsplit(path).path)


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
site = os.path.join(os.path.dirname(os.path.abspath(__file__)), "site")
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=site)).serve_forever()
