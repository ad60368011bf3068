#!/usr/bin/env python3
"""Stand-in for the web services the programs call (they cannot be reached here): one small HTTP server
on 127.0.0.1 that keeps every request it is sent, one JSON line each, in its log, and serves files from
its folder: the updater's files (FileDowloadStringBase.html?i=<base64 of the path>) and pictures.

    python3 stubs/web/server.py PORT FOLDER LOG
"""
import base64, json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

PORT, ROOT, LOG = int(sys.argv[1]), sys.argv[2], sys.argv[3]


def local(path):
    """The file under ROOT for a path given with / or \\ separators, or None when it is not there."""
    parts = [p for p in path.replace("\\", "/").split("/") if p not in ("", ".", "..")]
    full = os.path.join(ROOT, *parts)
    return full if parts and os.path.isfile(full) else None


class Handler(BaseHTTPRequestHandler):
    def record(self, body):
        with open(LOG, "a", encoding="utf-8") as f:
            f.write(json.dumps({"method": self.command, "path": self.path, "body": body}, ensure_ascii=False) + "\n")

    def answer(self, code, data, kind="application/json; charset=utf-8"):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.record(None)
        url = urlsplit(self.path)
        if url.path.endswith("/FileDowloadStringBase.html"):
            name = base64.b64decode(parse_qs(url.query).get("i", [""])[0]).decode("utf-8")
            full = local(name)
            if not full:
                return self.answer(404, b"{}")
            with open(full, "rb") as f:
                content = base64.b64encode(f.read()).decode("ascii")
            folder, file = os.path.split(name.replace("\\", "/"))
            return self.answer(200, json.dumps({"fileName": file, "folderFile": folder, "File": content, "MST": ""}).encode())
        full = local(url.path)
        if not full:
            return self.answer(404, b"")
        with open(full, "rb") as f:
            self.answer(200, f.read(), "application/octet-stream")

    def log_message(self, *args):
        pass


os.makedirs(ROOT, exist_ok=True)
ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
