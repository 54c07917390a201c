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
import base64
import json
import os
import re
import ssl
import struct
import sys
import threading
import time
import uuid
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

KLASOR = os.path.dirname(os.path.abspath(__file__))


class Istek:
    def __init__(self, method, host, path, headers, body):
        self.method, self.host, self.path, self.headers, self.body = method, host, path, headers, body

    def json(self):
        return json.loads(self.body) if self.body.strip() else {}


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


# ---------------------------------------------------------------- Defter Beyan REST API (/rs/)
# Every answer is HTTP 200: the program reads a refusal from the body's errorCode and errorMessage,
# and a new session token from the answer's Token header.

VERI = json.load(open(os.path.join(KLASOR, "kodlar.json"), encoding="utf-8"))
KILIT = threading.Lock()
TOKENLAR = {}  # token -> {"oturum", "tur", "vkn", "defter"}
ACIK_OTURUMLAR = set()
CAPTCHALAR = set()
API_ANAHTARLARI = dict(VERI["apiAnahtarlari"])
HIZMETLER = {}  # vkn -> service sub-types
BELGELER, TASLAKLAR, BEYANNAMELER = {}, {}, {}
BEYANNAME_TIPLERI = ["muhtasar_beyanname", "muhtasar_sgk_beyanname", "gecici", "yillikgelirvergisi", "poset"]


def yeni_id():
    return str(uuid.uuid4())


def db_cevap(icerik=None, token=None, hata=None, kod="HATA"):
    if hata:
        return cevap(200, {"errorCode": kod, "errorMessage": hata})
    return cevap(200, {"resultContainer": icerik}, basliklar={"Token": token} if token else None)


def token_ver(oturum, tur, vkn=None, defter=None):
    token = uuid.uuid4().hex
    TOKENLAR[token] = {"oturum": oturum, "tur": tur, "vkn": vkn, "defter": defter}
    return token


def oturum_ac(tur, vkn=None):
    oturum = yeni_id()
    ACIK_OTURUMLAR.add(oturum)
    return token_ver(oturum, tur, vkn)


def bos_resim():
    satir = b"\x00" + b"\xff" * 120
    veri = zlib.compress(satir * 40)
    parca = lambda tur, d: struct.pack(">I", len(d)) + tur + d + struct.pack(">I", zlib.crc32(tur + d))
    return (b"\x89PNG\r\n\x1a\n" + parca(b"IHDR", struct.pack(">IIBBBBB", 120, 40, 8, 0, 0, 0, 0))
            + parca(b"IDAT", veri) + parca(b"IEND", b""))


def mukellef_bilgisi(vkn):
    m = VERI["mukellefler"][vkn]
    yillar = range(2020, time.localtime().tm_year + 1)
    return {"unvan": m["unvan"], "vergiDairesi": m["vergiDairesi"], "mukellefKimlikNo": vkn, "onayli": m["onayli"],
            "faaliyetler": [{"id": vkn + "-f1", "kimlikNo": vkn, "serbestMeslek": "sm" in m["defterler"],
                             "isletme": "is" in m["defterler"], "basitUsul": "bu" in m["defterler"]}],
            "defterler": [{"id": f"{vkn}-{tip}-{yil}", "baslangicTarihi": f"{yil}-01-01T00:00:00Z", "defterTipi": tip,
                           "ortak": False, "faal": True} for tip in m["defterler"] for yil in yillar]}


def belge_kontrol(tur, belge):
    turler = {k["kod"] for k in VERI[tur + "_belge_turu"]}
    kod = belge.get(tur + "BelgeTuruKodu")
    if kod not in turler:
        return f"Belge türü kodu tanımlı değil: {kod}"
    kayitlar = belge.get("kayitlar") or []
    if not kayitlar:
        return "Belgede kayıt yok."
    if any(not k.get("tutar") for k in kayitlar):
        return "Kayıt tutarı sıfır olamaz."
    return None


def defter_beyan(istek):
    yol = istek.path.split("/rs/", 1)[-1]
    govde = istek.json() if istek.method == "POST" else {}
    with KILIT:
        if yol == "auth/captcha":
            anahtar = yeni_id()
            CAPTCHALAR.add(anahtar)
            return db_cevap({"key": anahtar, "captcha": base64.b64encode(bos_resim()).decode()})
        if yol == "auth/login":
            if govde.get("loginType") == "ENTEGRATOR" and govde.get("apiKey") and govde.get("apiSecret"):
                return db_cevap({"loginType": "ENTEGRATOR"}, oturum_ac("ENTEGRATOR"))
            if govde.get("loginType") == "ASSOS":
                if govde.get("captchaKey") not in CAPTCHALAR or not govde.get("captchaAnswer"):
                    return db_cevap(hata="Güvenlik kodu hatalı.")
                CAPTCHALAR.discard(govde["captchaKey"])
                if govde.get("username") and govde.get("password"):
                    return db_cevap({"loginType": "ASSOS"}, oturum_ac("PORTAL", govde["username"]))
            return db_cevap(hata="Kullanıcı adı veya şifre hatalı.")
        t = TOKENLAR.get(istek.headers.get("Token") or "")
        if not t or t["oturum"] not in ACIK_OTURUMLAR:
            return db_cevap(hata="Oturum geçersiz, tekrar giriş yapınız.", kod="YETKI")
        vkn = t["vkn"]
        if yol == "auth/logout":
            ACIK_OTURUMLAR.discard(t["oturum"])
            return db_cevap(True)
        if yol == "auth/authorizewith":
            anahtar = API_ANAHTARLARI.get(govde.get("apiKey") or "")
            if t["tur"] != "ENTEGRATOR" or not anahtar or anahtar["apiSecret"] != govde.get("apiSecret"):
                return db_cevap(hata="API anahtarı veya gizli anahtar hatalı.")
            return db_cevap({"loginType": "API"}, oturum_ac("API", anahtar["mukellefKimlikNo"]))
        if yol.startswith("api/sistemvarliklari/search/"):
            ad = yol.rsplit("/", 1)[-1]
            return db_cevap(VERI[ad]) if ad in VERI and isinstance(VERI[ad], list) else db_cevap(hata=f"Tanımsız liste: {ad}")
        if t["tur"] == "ENTEGRATOR":
            return db_cevap(hata="Bu işlem için mükellef oturumu gerekir.", kod="YETKI")
        if yol.startswith("auth/switch/"):
            yeni = yol.rsplit("/", 1)[-1]
            if yeni not in VERI["mukellefler"]:
                return db_cevap(hata=f"{yeni} numaralı mükellef bulunamadı.")
            return db_cevap({"mukellefKimlikNo": yeni}, token_ver(t["oturum"], t["tur"], yeni))
        if vkn not in VERI["mukellefler"]:
            return db_cevap(hata=f"{vkn} numaralı mükellef bulunamadı.")
        if yol == "apiuser/create":
            if t["tur"] != "PORTAL" or not govde.get("entegratorApiKey"):
                return db_cevap(hata="API kullanıcısı yalnızca portal oturumunda oluşturulur.")
            yeni = {"apiKey": uuid.uuid4().hex, "apiSecret": uuid.uuid4().hex, "mukellefKimlikNo": vkn}
            API_ANAHTARLARI[yeni["apiKey"]] = yeni
            return db_cevap(dict(yeni, entegratorApiKey=govde["entegratorApiKey"]))
        if yol == "mukellef/genelbilgiler":
            return db_cevap(mukellef_bilgisi(vkn))
        if yol.startswith("api/kullanici/defterdegistir/"):
            defter = yol.rsplit("/", 1)[-1]
            if defter not in [d["id"] for d in mukellef_bilgisi(vkn)["defterler"]]:
                return db_cevap(hata=f"Mükellefin {defter} defteri yok.")
            return db_cevap({"defter": defter}, token_ver(t["oturum"], t["tur"], vkn, defter))
        hizmetler = HIZMETLER.setdefault(vkn, list(VERI["hizmetsatisialtturu"]))
        if yol in ("hizmetsatisialtturu/search", "api/hizmetsatisialtturu/search"):
            return db_cevap(hizmetler)
        if yol == "hizmetsatisialtturu/create":
            if not govde.get("kayitTuru"):
                return db_cevap(hata="Kayıt türü boş olamaz.")
            hizmetler.append({"id": yeni_id(), "kod": str(len(hizmetler) + 1), "kayitTuru": govde["kayitTuru"]})
            return db_cevap(hizmetler[-1])
        if yol == "ticarimalaltturu/search":
            return db_cevap(VERI["ticarimalaltturu"])
        m = re.fullmatch(r"api/(gelir|gider)belgeislemleri/create", yol)
        if m:
            tur, sonuc = m.group(1), []
            belgeler = govde.get(tur + "Belgeleri") or []
            for belge in belgeler:
                hata = belge_kontrol(tur, belge)
                if hata:
                    return db_cevap(hata=hata, kod="DOGRULAMA")
            for belge in belgeler:
                kayit = dict(belge, id=yeni_id(), vkn=vkn, defter=t["defter"])
                BELGELER[kayit["id"]] = kayit
                sonuc.append({"id": kayit["id"], "belgeSiraNo": belge.get("belgeSiraNo")})
                for k in belge["kayitlar"]:
                    if k.get("sabitKiymetAdi"):
                        taslak = {"id": yeni_id(), "sabitKiymetId": yeni_id(), "ad": k["sabitKiymetAdi"],
                                  "kod": k.get("sabitKiymetKodu"), "toplamDeger": k["tutar"], "miktar": k.get("miktar") or 1,
                                  "sabitKiymetDurumKodu": "TASLAK", "vkn": vkn}
                        TASLAKLAR[taslak["sabitKiymetId"]] = taslak
            return db_cevap({tur + "Belgeleri": sonuc})
        if yol == "api/sabitkiymet/taslaksearch":
            return db_cevap({"resultList": [dict((a, d) for a, d in tk.items() if a != "vkn") for tk in TASLAKLAR.values()
                                            if tk["vkn"] == vkn and tk["sabitKiymetDurumKodu"] == "TASLAK"]})
        if yol == "api/sabitkiymet/aktiftaslakcreate":
            taslak = TASLAKLAR.get(govde.get("sabitKiymetId") or "")
            if not taslak or taslak["vkn"] != vkn or taslak["sabitKiymetDurumKodu"] != "TASLAK":
                return db_cevap(hata="Aktifleştirilecek taslak bulunamadı.")
            if not govde.get("iktisadiKiymetKodu") or not govde.get("tutar"):
                return db_cevap(hata="İktisadi kıymet kodu ve tutar gerekli.", kod="DOGRULAMA")
            taslak.update(sabitKiymetDurumKodu="AKTIF", iktisadiKiymetKodu=govde["iktisadiKiymetKodu"])
            return db_cevap({"id": taslak["id"], "sabitKiymetId": taslak["sabitKiymetId"], "sabitKiymetDurumKodu": "AKTIF"})
        m = re.fullmatch(r"(\w+)/(create|updatenovalidation)", yol)
        if m and m.group(1) in BEYANNAME_TIPLERI:
            tip = BEYANNAME_TIPLERI.index(m.group(1)) + 1
            if m.group(2) == "create":
                baslangic = ((govde.get("attributes") or {}).get("baslangic") or "")[:10]
                if not re.fullmatch(r"\d{4}-\d\d-\d\d", baslangic):
                    return db_cevap(hata="Beyanname dönemi eksik.", kod="DOGRULAMA")
                beyanname = {"id": yeni_id(), "tip": tip, "kimlikNo": vkn, "baslangicTarihi": baslangic + "T00:00:00Z",
                             "durum": 1, "v": 0}
                BEYANNAMELER[beyanname["id"]] = beyanname
                return db_cevap(beyanname)
            beyanname = BEYANNAMELER.get(govde.get("id") or "")
            if not beyanname or beyanname["kimlikNo"] != vkn or beyanname["tip"] != tip:
                return db_cevap(hata="Güncellenecek beyanname bulunamadı.")
            if not isinstance(govde.get("icerik"), dict):
                return db_cevap(hata="Beyanname içeriği boş.", kod="DOGRULAMA")
            beyanname.update(icerik=govde["icerik"], v=beyanname["v"] + 1, durum=2)
            return db_cevap(dict((a, d) for a, d in beyanname.items() if a != "icerik"))
    return cevap(404, "not found", "text/plain")


# ---------------------------------------------------------------- host dispatch

HOSTS = {
    "api.defterbeyan.gov.tr": defter_beyan,
    "apitest.defterbeyan.gov.tr": defter_beyan,
    "backend-p.defterbeyan.gov.tr": defter_beyan,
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
