#!/usr/bin/env python3
"""Stand-in for the outside services that DalnoTra calls, for a machine that cannot reach them.

Not the real services: a small working replacement written from the program's own callers.
One server on 127.0.0.1:443 (HTTPS, certificate made by start.sh) and 127.0.0.1:80 (HTTP); the
request's host name chooses the service:
- Defter Beyan REST API (api., apitest., backend-p.defterbeyan.gov.tr, under /rs/);
- update and driver download servers (download.example, downloads.example): files under files/<host>/.
State is kept in memory; the code lists come from kodlar.json beside this file.
Standard library only. Start it through start.sh (as root).
"""
import json
import os
import ssl
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

KLASOR = os.path.dirname(os.path.abspath(__file__))


class Istek:
    def __init__(self, method, host, path, headers, body):
        self.method, self.host, self.path, self.headers, self.body = method, host, path, headers, body

    def json(self):
        return json.loads(self.body.decode("utf-8") or "{}") if self.body.strip() else {}


def cevap(status=200, body=b"", tip="application/json;charset=UTF-8", basliklar=None):
    if isinstance(body, str):
        body = body.encode("utf-8")
    elif not isinstance(body, bytes):
        body = json.dumps(body, ensure_ascii=False).encode("utf-8")
    return status, dict({"Content-Type": tip}, **(basliklar or {})), body


# ---------------------------------------------------------------- file serving (update, driver)

def dosya_sun(istek):
    yol = os.path.normpath(os.path.join(KLASOR, "files", istek.host, istek.path.lstrip("/")))
    if not yol.startswith(os.path.join(KLASOR, "files")) or not os.path.isfile(yol):
        return cevap(404, "not found", "text/plain")
    with open(yol, "rb") as f:
        return cevap(200, f.read(), "application/octet-stream")


# ---------------------------------------------------------------- host dispatch

HOSTS = {
    "download.example": dosya_sun,
    "downloads.example": dosya_sun,
}


class Isleyici(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def _isle(self):
        uzunluk = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(uzunluk) if uzunluk else b""
        host = (self.headers.get("Host") or "").split(":")[0].lower()
        istek = Istek(self.command, host, urlsplit(self.path).path, self.headers, body)
        servis = HOSTS.get(host)
        try:
            status, basliklar, veri = servis(istek) if servis else cevap(404, "unknown host", "text/plain")
        except Exception as hata:  # a fault of the stand-in itself
            status, basliklar, veri = cevap(500, str(hata), "text/plain")
        self.send_response(status)
        for ad, deger in basliklar.items():
            self.send_header(ad, deger)
        self.send_header("Content-Length", str(len(veri)))
        self.end_headers()
        self.wfile.write(veri)

    do_GET = do_POST = _isle

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.headers.get("Host"), fmt % args))


def main():
    sertifika = sys.argv[1] if len(sys.argv) > 1 else os.path.join(KLASOR, "certs")
    https = ThreadingHTTPServer(("127.0.0.1", 443), Isleyici)
    baglam = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    baglam.load_cert_chain(os.path.join(sertifika, "server.crt"), os.path.join(sertifika, "server.key"))
    https.socket = baglam.wrap_socket(https.socket, server_side=True)
    http = ThreadingHTTPServer(("127.0.0.1", 80), Isleyici)
    threading.Thread(target=http.serve_forever, daemon=True).start()
    https.serve_forever()


if __name__ == "__main__":
    main()
