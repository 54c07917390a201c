#!/usr/bin/env python3
"""Stand-in for the outside services that DalnoTra calls, for a machine that cannot reach them.

Not the real services: a small working replacement written from the program's own callers.
One server on 127.0.0.1:443 (HTTPS, certificate made by start.sh) and 127.0.0.1:80 (HTTP); the
request's host name chooses the service:
- Defter Beyan REST API (api., apitest., backend-p.defterbeyan.gov.tr, under /rs/);
- e-SMM SOAP services: EDM (portal2.edmbilisim.com.tr), DTP (*.digitalplanet.com.tr, *.eveelektronik.com.tr);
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
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit
from xml.sax.saxutils import escape, quoteattr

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


# ---------------------------------------------------------------- e-SMM SOAP services (EDM, DTP)
# SOAP 1.1 as the program's WCF contract types write and read it, all in http://tempuri.org/:
# EDM (ESmmEDM.svc) through the XmlSerializer, answering errors as SOAP Faults; DTP
# (IntegrationService.asmx, an e-SMM host and an e-invoice host for tickets and credits) through the
# DataContract serializer, answering errors in the result's own fields. State lives in memory.
NS = {"s": "http://schemas.xmlsoap.org/soap/envelope/", "t": "http://tempuri.org/",
      "u": "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2",
      "cac": "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2",
      "cbc": "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"}
ILK_KONTOR = 1000  # credits of a user the service has not seen yet
esmm_kilit = threading.Lock()
EDM = {"oturum": {}, "kontor": {}, "makbuz": {}}  # session -> user; user -> credits; UUID -> receipt
DTP = {"bilet": {}, "kontor": {}, "makbuz": {}}  # ticket -> (kind, env, code); (env, code) -> credits;
#                                                  env -> UUID -> receipt (env: live or test hosts)


class EsmmHatasi(Exception):
    def __init__(self, mesaj, kod=1):
        super().__init__(mesaj)
        self.kod = kod


def alan(el, yol):
    return el.findtext(yol, namespaces=NS) or ""


def oge(ad, deger):
    return "<%s>%s</%s>" % (ad, escape(str(deger)), ad)


def yanit(ad, icerik):
    return '<%sResponse xmlns="%s">%s</%sResponse>' % (ad, NS["t"], icerik, ad)


def soap_cevap(govde, status=200):
    # Connection: close, since Mono's WCF client (Expect: 100-continue) at times waits forever
    # for an answer that comes on a kept-alive connection.
    return cevap(status, '<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s"><s:Body>%s</s:Body>'
                 '</s:Envelope>' % (NS["s"], govde), "text/xml; charset=utf-8", {"Connection": "close"})


def soap_hata(mesaj):
    return soap_cevap('<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang="tr-TR">%s</faultstring>'
                      '</s:Fault>' % escape(mesaj), 500)


def base64_coz(metin, ad):
    try:
        return base64.b64decode(metin, validate=True)
    except ValueError:
        raise EsmmHatasi(ad + " base64 değil")


def makbuz_oku(veri, gonderen, alici=None):
    """Checks the receipt XML (UBL) that the program prepared; returns the fields the service keeps."""
    try:
        kok = ET.fromstring(veri)
    except ET.ParseError as hata:
        raise EsmmHatasi("Makbuz XML okunamadı: %s" % hata)
    if kok.tag != "{%s}Invoice" % NS["u"]:
        raise EsmmHatasi("Makbuz UBL Invoice değil: " + kok.tag)
    taraf = "cac:Accounting%sParty/cac:Party/cac:Party%s"
    m = {ad: alan(kok, yol).strip() for ad, yol in (
        ("uuid", "cbc:UUID"), ("no", "cbc:ID"), ("tarih", "cbc:IssueDate"),
        ("gonderen", taraf % ("Supplier", "Identification/cbc:ID")),
        ("gonderen_ad", taraf % ("Supplier", "Name/cbc:Name")),
        ("alici", taraf % ("Customer", "Identification/cbc:ID")),
        ("alici_ad", taraf % ("Customer", "Name/cbc:Name")),
        ("tutar", "cac:LegalMonetaryTotal/cbc:PayableAmount"))}
    try:
        m["uuid"] = str(uuid.UUID(m["uuid"])).upper()
        float(m["tutar"])
    except ValueError:
        raise EsmmHatasi("Makbuzun UUID'i (%s) ya da tutarı (%s) geçersiz" % (m["uuid"], m["tutar"]))
    m["para"] = kok.find("cac:LegalMonetaryTotal/cbc:PayableAmount", NS).get("currencyID", "")
    if not m["no"]:
        raise EsmmHatasi("Makbuz numarası (cbc:ID) yok")
    if not gonderen or m["gonderen"] != gonderen:
        raise EsmmHatasi("Makbuzu düzenleyenin numarası (%s) gönderenle (%s) uyuşmuyor"
                         % (m["gonderen"], gonderen))
    if not m["alici"] or (alici is not None and m["alici"] != alici):
        raise EsmmHatasi("Makbuzdaki alıcı numarası (%s) alıcıyla (%s) uyuşmuyor" % (m["alici"], alici))
    m["xml"] = veri
    return m


def makbuz_sakla(makbuzlar, kontorler, kontor_sahibi, m):
    for eski in makbuzlar.values():
        if eski["uuid"] == m["uuid"] or (eski["gonderen"], eski["no"]) == (m["gonderen"], m["no"]):
            raise EsmmHatasi("Daha önce gönderdiğiniz bir makbuz: %s (%s)" % (m["no"], m["uuid"]), 3)
    if kontorler.setdefault(kontor_sahibi, ILK_KONTOR) <= 0:
        raise EsmmHatasi("Kontörünüz yetersiz", 4)
    kontorler[kontor_sahibi] -= 1
    makbuzlar[m["uuid"]] = m


def makbuz_pdf(m):
    """A one-page PDF (Helvetica, WinAnsi) naming the receipt's number, parties and amount."""
    satirlar = ["Makbuz No: " + m["no"], "Tarih: " + m["tarih"], "ETTN: " + m["uuid"],
                "Duzenleyen: %s (%s)" % (m["gonderen_ad"], m["gonderen"]),
                "Alici: %s (%s)" % (m["alici_ad"], m["alici"]), "Tutar: %s %s" % (m["tutar"], m["para"])]
    metin = lambda s: (s.translate(str.maketrans("ıİşŞğĞ", "iIsSgG")).encode("cp1252", "replace")
                       .replace(b"\\", b"\\\\").replace(b"(", b"\\(").replace(b")", b"\\)"))
    akis = b"BT /F1 16 Tf 72 770 Td (Serbest Meslek Makbuzu) Tj /F1 11 Tf 18 TL T*%s ET" % b"".join(
        b" (%s) '" % metin(s) for s in satirlar)
    nesneler = [b"<< /Type /Catalog /Pages 2 0 R >>", b"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R"
                b" /Resources << /Font << /F1 5 0 R >> >> >>",
                b"<< /Length %d >>\nstream\n%s\nendstream" % (len(akis), akis),
                b"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"]
    pdf, yerler = b"%PDF-1.4\n", []
    for no, nesne in enumerate(nesneler, 1):
        yerler.append(len(pdf))
        pdf += b"%d 0 obj\n%s\nendobj\n" % (no, nesne)
    return pdf + b"xref\n0 %d\n0000000000 65535 f \n%strailer\n<< /Size %d /Root 1 0 R >>\n" \
        b"startxref\n%d\n%%%%EOF\n" % (len(yerler) + 1, b"".join(b"%010d 00000 n \n" % y for y in yerler),
                                         len(yerler) + 1, len(pdf))


def edm_kullanici(el):
    kullanici = EDM["oturum"].get(alan(el, "t:REQUEST_HEADER/t:SESSION_ID"))
    if not kullanici:
        raise EsmmHatasi("Oturum geçersiz ya da kapanmış (SESSION_ID)")
    return kullanici


def edm_makbuz(el, anahtar):
    kullanici, m = edm_kullanici(el), EDM["makbuz"].get(anahtar.upper())
    if not m or m["kullanici"] != kullanici:
        raise EsmmHatasi("Makbuz bulunamadı: " + anahtar)
    return m


def edm_login(el, host):
    if not alan(el, "t:USER_NAME") or not alan(el, "t:PASSWORD"):
        raise EsmmHatasi("Kullanıcı adı ya da şifre boş")
    oturum = uuid.uuid4().hex
    EDM["oturum"][oturum] = alan(el, "t:USER_NAME")
    return yanit("Login", oge("SESSION_ID", oturum))


def edm_logout(el, host):
    edm_kullanici(el)
    del EDM["oturum"][alan(el, "t:REQUEST_HEADER/t:SESSION_ID")]
    return yanit("Logout", "")


def edm_kontor(el, host):
    return yanit("CheckCounter", oge("COUNTER_LEFT", EDM["kontor"].setdefault(edm_kullanici(el), ILK_KONTOR)))


def edm_gonder(el, host):
    kullanici = edm_kullanici(el)
    gonderen, alici = (el.find(yol, NS) for yol in ("t:SENDER", "t:RECEIVER"))
    if gonderen is None or alici is None or el.get("SMM_CONTENT_TYPE") != "XML":
        raise EsmmHatasi('SENDER, RECEIVER ve SMM_CONTENT_TYPE="XML" gerekli')
    vkn = (gonderen.get("vkn"), alici.get("vkn"))
    makbuzlar = []
    for smm in el.findall("t:SMM", NS):
        if (alan(smm, "t:HEADER/t:SENDER"), alan(smm, "t:HEADER/t:RECEIVER")) != vkn:
            raise EsmmHatasi("SMM HEADER'daki SENDER/RECEIVER istekteki vkn'lerle uyuşmuyor")
        m = makbuz_oku(base64_coz(alan(smm, "t:CONTENT"), "SMM CONTENT"), *vkn)
        makbuzlar.append(dict(m, kullanici=kullanici, durum="SEND - SUCCEED",
                              baslik=ET.tostring(smm.find("t:HEADER", NS), "unicode")))
    if not makbuzlar:
        raise EsmmHatasi("Gönderilecek SMM yok")
    for m in makbuzlar:
        makbuz_sakla(EDM["makbuz"], EDM["kontor"], kullanici, m)
    return yanit("SendSMM", "".join("<SMM UUID=%s/>" % quoteattr(m["uuid"]) for m in makbuzlar))


def edm_durum(el, host):
    smm = el.find("t:SMM", NS)
    m = edm_makbuz(el, smm.get("UUID", "") if smm is not None else "")
    return yanit("GetSMMStatus", "<SMM_STATUS>%s</SMM_STATUS>" % oge("STATUS", m["durum"]))


def edm_makbuz_al(el, host):
    m = edm_makbuz(el, alan(el, "t:SMM_SEARCH_KEY/t:UUID"))
    if el.get("SMM_CONTENT_TYPE") != "PDF":
        raise EsmmHatasi("Yalnız PDF verilir (SMM_CONTENT_TYPE=%s)" % el.get("SMM_CONTENT_TYPE"))
    return yanit("GetSMM", '<SMM UUID=%s>%s<CONTENT xmlns:xm="http://www.w3.org/2005/05/xmlmime" '
                 'xm:contentType="application/pdf">%s</CONTENT></SMM>'
                 % (quoteattr(m["uuid"]), m["baslik"], base64.b64encode(makbuz_pdf(m)).decode()))


def dtp_ortam(host):
    return "test" if host.endswith(".eveelektronik.com.tr") else "canli"


def dtp_giris(islem, tur):
    def giris(el, host):
        if not all(alan(el, "t:" + ad) for ad in ("CorporateCode", "LoginName", "Password")):
            raise EsmmHatasi("Kurum kodu, kullanıcı adı ya da şifre boş")
        bilet = uuid.uuid4().hex.upper()
        DTP["bilet"][bilet] = (tur, dtp_ortam(host), alan(el, "t:CorporateCode"))
        return yanit(islem, oge(islem + "Result", bilet))
    return giris


def dtp_kurum(el, tur, host, kurum_kodu=True):
    bilet = DTP["bilet"].get(alan(el, "t:Ticket"))
    if not bilet or bilet[:2] != (tur, dtp_ortam(host)):
        raise EsmmHatasi("Bilet (Ticket) geçersiz", 2)
    if kurum_kodu and alan(el, "t:CorporateCode") != bilet[2]:
        raise EsmmHatasi("Bilet %s kurumunun değil" % alan(el, "t:CorporateCode"), 2)
    return bilet[2]


def dtp_makbuz(el, host):
    kurum = dtp_kurum(el, "esmm", host, False)
    if alan(el, "t:ValueType") != "UUID":
        raise EsmmHatasi("ValueType yalnız UUID olabilir")
    m = DTP["makbuz"].get(dtp_ortam(host), {}).get(alan(el, "t:Value").upper())
    if not m or m["gonderen"] != kurum:
        raise EsmmHatasi("Makbuz bulunamadı: " + alan(el, "t:Value"), 5)
    return m


def dtp_bilgi(m, pdf=b""):
    """SeVoucherInfoResult members, in DataContract order."""
    return "".join(oge(ad, deger) for ad, deger in (
        ("ServiceResult", "Success"), ("UUID", m["uuid"]), ("SeVoucherId", m["no"]),
        ("ReturnValue", base64.b64encode(pdf).decode()), ("StatusDescription", m["durum"]), ("StatusCode", 1),
        ("ErrorCode", 0), ("Sendertaxid", m["gonderen"]), ("Receivertaxid", m["alici"]),
        ("ReceiverPartyName", m["alici_ad"]), ("Issuedate", m["tarih"]), ("DocumentCurrency", m["para"]),
        ("CollectedAmount", m["tutar"]), ("TotalAmount", m["tutar"])) if deger != "")


def dtp_gonder(el, host):
    kurum = dtp_kurum(el, "esmm", host)
    if (alan(el, "t:FileType"), alan(el, "t:MapCode")) != ("Xml", "UBL2SMM"):
        raise EsmmHatasi("FileType Xml, MapCode UBL2SMM olmalı")
    m = dict(makbuz_oku(base64_coz(alan(el, "t:SeVoucherRawData"), "SeVoucherRawData"), kurum),
             eposta=alan(el, "t:ReceiverEmailAdress"), durum="Onaylandı")
    makbuzlar = DTP["makbuz"].setdefault(dtp_ortam(host), {})
    makbuz_sakla(makbuzlar, DTP["kontor"], (dtp_ortam(host), kurum), m)
    return yanit("SendSeVoucherData", "<SendSeVoucherDataResult>%s<SeVouchers><SeVoucherInfoResult>%s"
                 "</SeVoucherInfoResult></SeVouchers></SendSeVoucherDataResult>" % (
                     oge("ServiceResult", "Success") + oge("ErrorCode", 0) + oge("SeVouchersCount", 1)
                     + oge("RecordId", len(makbuzlar)), dtp_bilgi(m)))


def dtp_durum(el, host):
    m = dtp_makbuz(el, host)
    return yanit("CheckESeVoucherState", "<CheckESeVoucherStateResult>%s</CheckESeVoucherStateResult>" % "".join(
        oge(ad, deger) for ad, deger in (
            ("ServiceResult", "Success"), ("UUID", m["uuid"]), ("SeVoucherId", m["no"]),
            ("StatusDescription", m["durum"]), ("StatusCode", 1), ("ErrorCode", 0),
            ("HasCancelSeVoucher", "false"), ("CancelStatusCode", 0))))


def dtp_makbuz_al(el, host):
    m = dtp_makbuz(el, host)
    if alan(el, "t:FileType") != "PDF":
        raise EsmmHatasi("Yalnız PDF verilir (FileType=%s)" % alan(el, "t:FileType"))
    return yanit("GetSeVoucher", "<GetSeVoucherResult>%s</GetSeVoucherResult>" % dtp_bilgi(m, makbuz_pdf(m)))


def dtp_kontor(el, host):
    kalan = DTP["kontor"].setdefault((dtp_ortam(host), dtp_kurum(el, "efat", host)), ILK_KONTOR)
    return yanit("PartnerAndCorporateContourInfo", "<PartnerAndCorporateContourInfoResult>%s<ContourInfos>"
                 "<ContourInfo>%s</ContourInfo></ContourInfos></PartnerAndCorporateContourInfoResult>"
                 % (oge("ServiceResult", "Success"), oge("NetAmount", kalan)))


# The members a DTP error answer carries after ServiceResult and ServiceResultDescription, in
# DataContract order ({} is the error code).
DTP_HATA = {
    "SendSeVoucherData": "<ErrorCode>{}</ErrorCode><SeVouchersCount>0</SeVouchersCount><RecordId>0</RecordId>",
    "CheckESeVoucherState": "<StatusCode>0</StatusCode><ErrorCode>{}</ErrorCode>"
                            "<HasCancelSeVoucher>false</HasCancelSeVoucher><CancelStatusCode>0</CancelStatusCode>",
    "GetSeVoucher": "<StatusCode>0</StatusCode><ErrorCode>{}</ErrorCode>"
                    "<CollectedAmount>0</CollectedAmount><TotalAmount>0</TotalAmount>",
    "PartnerAndCorporateContourInfo": "",
}


def soap_servis(yol, islemler):
    """A SOAP endpoint: the SOAPAction chooses the operation, whose element the body must hold."""
    def servis(istek):
        if istek.path.lower() != yol.lower():
            return cevap(404, "not found", "text/plain")
        eylem = (istek.headers.get("SOAPAction") or "").strip('"')
        ad = eylem.rsplit("/", 1)[-1]
        if istek.method != "POST" or eylem not in islemler or \
                "text/xml" not in istek.headers.get("Content-Type", ""):
            return soap_hata("Bilinmeyen SOAP 1.1 işlemi: %s %s" % (istek.method, eylem))
        try:
            govde = ET.fromstring(istek.body).find("s:Body", NS)
        except ET.ParseError as hata:
            return soap_hata("SOAP zarfı okunamadı: %s" % hata)
        if govde is None or len(govde) != 1 or govde[0].tag != "{%s}%s" % (NS["t"], ad):
            return soap_hata("SOAP gövdesi %s değil" % ad)
        try:
            with esmm_kilit:
                return soap_cevap(islemler[eylem](govde[0], istek.host))
        except EsmmHatasi as hata:
            if ad not in DTP_HATA:
                return soap_hata(str(hata))
            return soap_cevap(yanit(ad, "<{0}Result>{1}{2}{3}</{0}Result>".format(
                ad, oge("ServiceResult", "Error"), oge("ServiceResultDescription", hata),
                DTP_HATA[ad].format(hata.kod))))
    return servis


edm_servis = soap_servis("/EFaturaEDM/ESmmEDM.svc", {
    "LoginRequest": edm_login, "LogoutRequest": edm_logout, "CheckCounterRequest": edm_kontor,
    "SendSMMRequest": edm_gonder, "GetSMMStatusRequest": edm_durum, "GetSMMRequest": edm_makbuz_al})
dtp_esmm_servis = soap_servis("/IntegrationService.asmx", {"http://tempuri.org/" + ad: f for ad, f in (
    ("GetFormsAuthenticationToken", dtp_giris("GetFormsAuthenticationToken", "esmm")),
    ("SendSeVoucherData", dtp_gonder), ("CheckESeVoucherState", dtp_durum), ("GetSeVoucher", dtp_makbuz_al))})
dtp_efatura_servis = soap_servis("/IntegrationService.asmx", {"http://tempuri.org/" + ad: f for ad, f in (
    ("GetFormsAuthenticationTicket", dtp_giris("GetFormsAuthenticationTicket", "efat")),
    ("PartnerAndCorporateContourInfo", dtp_kontor))})

HOSTS.update({
    "portal2.edmbilisim.com.tr": edm_servis,
    "netsevoucherintegrationservicewithoutmtom.digitalplanet.com.tr": dtp_esmm_servis,
    "integrationservicewithoutmtom.digitalplanet.com.tr": dtp_efatura_servis,
    "netsevoucherintegrationservicewithoutmtomtest.eveelektronik.com.tr": dtp_esmm_servis,
    "integrationservicewithoutmtomtest.eveelektronik.com.tr": dtp_efatura_servis,
})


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
