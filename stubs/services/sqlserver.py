#!/usr/bin/env python3
"""Stand-in for the accounting program's SQL Server, for a machine that has none.

Not a real SQL Server: a small working replacement written from the program's own callers
(clsSQLDb, dialogMail). It speaks TDS 7.4 on 127.0.0.1:1433, accepts any SQL login and hands each
SQL batch, or each sp_executesql call with its parameters, on to sqlite3:
- one SQLite file per SQL Server database name in veritabani/ beside this file, made at first
  start from veritabani.sql (sections `-- veritabani: NAME [NAME …]`, each run in every database it
  names); delete the folder to reset the data;
- `use [X]` makes X the connection's database; `X.dbo.T` and `X..T` are table T of database X;
- table hints WITH(NOLOCK)/WITH(READPAST) are dropped; `CONVERT(DATETIME, x, 103)` reads
  day/month/year text, and a 'dd.mm.yyyy[ hh:mm[:ss]]' literal is read as a date, as under a
  Turkish login (DATEFORMAT dmy);
- rows go back with the types the schema declares (INT, BIT, DATETIME, FLOAT, UNIQUEIDENTIFIER,
  VARBINARY; the rest NVARCHAR), a statement's count in DONE, an SQLite error as an ERROR token.
No encryption, no transactions, no cursors. Standard library only. Prints each batch and its count.
"""
import datetime
import os
import re
import socketserver
import sqlite3
import struct
import sys
import uuid

KLASOR = os.path.dirname(os.path.abspath(__file__))
VERI_KLASORU = os.path.join(KLASOR, "veritabani")
HARMAN = bytes.fromhex("0904d00034")  # Latin1_General_CI_AS, the collation NVARCHAR columns carry
TEMEL_GUN = datetime.datetime(1900, 1, 1)
SELECT, INSERT, DELETE, UPDATE = 0xC1, 0xC3, 0xC4, 0xC5


class SqlHatasi(Exception):
    def __init__(self, mesaj, numara=50000):
        super().__init__(mesaj)
        self.numara = numara


# ---------------------------------------------------------------- databases

def veritabanlarini_hazirla():
    os.makedirs(VERI_KLASORU, exist_ok=True)
    with open(os.path.join(KLASOR, "veritabani.sql"), encoding="utf-8") as f:
        bolumler = re.split(r"^--\s*veritabani:\s*(.+?)\s*$", f.read(), flags=re.M)
    yeni = {ad for adlar in bolumler[1::2] for ad in adlar.split() if not var_mi(ad)}
    for adlar, metin in zip(bolumler[1::2], bolumler[2::2]):
        for ad in set(adlar.split()) & yeni:
            with sqlite3.connect(dosya(ad)) as db:
                db.executescript(metin)


def dosya(ad):
    return os.path.join(VERI_KLASORU, ad.upper() + ".db")


def var_mi(ad):
    return os.path.exists(dosya(ad))


def vt_yok(ad):
    return SqlHatasi("Database '%s' does not exist. Make sure that the name is entered correctly." % ad, 911)


# ---------------------------------------------------------------- T-SQL to SQLite

LITERAL = re.compile(r"('(?:[^']|'')*')")
CONVERT103 = re.compile(r"CONVERT\s*\(\s*DATETIME\s*,\s*('(?:[^']|'')*'|@\w+)\s*,\s*103\s*\)", re.I)
IPUCU = re.compile(r"\bWITH\s*\(\s*(?:NOLOCK|READPAST)\s*\)", re.I)
NITELIKLI = re.compile(r"\[?([A-Za-z_]\w*)\]?\s*\.\s*(?:\[?dbo\]?)?\s*\.\s*\[?([A-Za-z_]\w*)\]?")
TR_TARIH = re.compile(r"^(\d{1,2})[./-](\d{1,2})[./-](\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2}))?)?$")
ISO_TARIH = re.compile(r"^(\d{4})-(\d{2})-(\d{2})(?:[ T](\d{2}):(\d{2})(?::(\d{2})(?:\.\d+)?)?)?$")


def tarih103(metin):
    """CONVERT(DATETIME, x, 103): day/month/year text (or ISO text) to the stored ISO form."""
    if metin is None:
        return None
    metin = str(metin).strip()
    if metin == "":
        return "1900-01-01 00:00:00"
    m = TR_TARIH.match(metin)
    if m:
        g, a, y, s, d, sn = m.groups()
    else:
        m = ISO_TARIH.match(metin)
        if not m:
            raise ValueError("Conversion failed when converting date and/or time from character string.")
        y, a, g, s, d, sn = m.groups()
    return datetime.datetime(int(y), int(a), int(g), int(s or 0), int(d or 0), int(sn or 0)).strftime("%Y-%m-%d %H:%M:%S")


def cevir(sql, vt):
    """T-SQL text to SQLite text; returns it with the other databases it names."""
    sql = CONVERT103.sub(lambda m: "tarih103(%s)" % m.group(1), sql)
    parcalar = LITERAL.split(sql)
    adlar = set()
    for i, parca in enumerate(parcalar):
        if i % 2:  # a string literal: a Turkish date in it is a date
            ic = parca[1:-1]
            if TR_TARIH.match(ic):
                parcalar[i] = "'%s'" % tarih103(ic)
            continue
        parca = IPUCU.sub("", parca)

        def nitelikli(m):
            ad, tablo = m.group(1), m.group(2)
            if ad.upper() == vt.upper():
                return tablo
            if not var_mi(ad):
                raise vt_yok(ad)
            adlar.add(ad.upper())
            return '"%s".%s' % (ad.upper(), tablo)

        parca = NITELIKLI.sub(nitelikli, parca)
        if i + 1 < len(parcalar) and re.search(r"(?<![\w@])N$", parca):  # N'...' literal
            parca = parca[:-1]
        parcalar[i] = parca
    return "".join(parcalar), adlar


def ifadeler(sql):
    """Splits a batch at the semicolons outside string literals."""
    parcalar, tampon = [], ""
    for i, parca in enumerate(LITERAL.split(sql)):
        if i % 2:
            tampon += parca
            continue
        kisimlar = parca.split(";")
        tampon += kisimlar[0]
        for k in kisimlar[1:]:
            parcalar.append(tampon)
            tampon = k
    parcalar.append(tampon)
    return [p for p in parcalar if p.strip()]


# ---------------------------------------------------------------- column types

def bildirilen_tipler(db, sql, adlar):
    """Column name -> declared type, for the tables the statement names."""
    tipler = {}
    for sema in ["main"] + ['"%s"' % a for a in sorted(adlar)]:
        for (tablo,) in db.execute("SELECT name FROM %s.sqlite_master WHERE type='table'" % sema):
            if re.search(r"\b%s\b" % re.escape(tablo), sql, re.I):
                for satir in db.execute("PRAGMA %s.table_info(%s)" % (sema, tablo)):
                    tipler.setdefault(satir[1].lower(), satir[2].upper())
    return tipler


def tarih_mi(d):
    return d is None or (isinstance(d, str) and ISO_TARIH.match(d) is not None)


def tamsayi_mi(d):
    return d is None or isinstance(d, int) or (isinstance(d, str) and re.match(r"^\s*-?\d*\s*$", d) is not None)


def guid_mi(d):
    try:
        return d is None or bool(uuid.UUID(str(d)))
    except ValueError:
        return False


def sayi_mi(d):
    try:
        return d is None or float(d) is not None
    except (TypeError, ValueError):
        return False


def kolon_tipi(bildirilen, degerler):
    b = re.sub(r"\(.*", "", bildirilen or "").strip()
    kontrol = {"DATETIME": ("DATETIME", tarih_mi), "INT": ("INT", tamsayi_mi), "INTEGER": ("INT", tamsayi_mi),
               "BIT": ("BIT", lambda d: d is None or str(d).lower() in ("0", "1", "true", "false")),
               "UNIQUEIDENTIFIER": ("GUID", guid_mi), "FLOAT": ("FLOAT", sayi_mi),
               "VARBINARY": ("BINARY", lambda d: d is None or isinstance(d, bytes))}
    if b in kontrol and all(kontrol[b][1](d) for d in degerler):
        return kontrol[b][0]
    if bildirilen and b not in kontrol:
        return "NVARCHAR"
    dolu = [d for d in degerler if d is not None]
    if not dolu:
        return "INT"  # a bare NULL is an int in SQL Server
    if all(isinstance(d, int) for d in dolu):
        return "INT" if all(-2 ** 31 <= d < 2 ** 31 for d in dolu) else "BIGINT"
    if all(isinstance(d, (int, float)) for d in dolu):
        return "FLOAT"
    if all(isinstance(d, bytes) for d in dolu):
        return "BINARY"
    return "NVARCHAR"


# ---------------------------------------------------------------- TDS tokens

def b_varchar(metin):
    veri = metin.encode("utf-16-le")
    return bytes([len(metin)]) + veri


def us_varchar(metin):
    return struct.pack("<H", len(metin)) + metin.encode("utf-16-le")


def envchange(tur, yeni, eski=b""):
    govde = bytes([tur]) + bytes([len(yeni) if tur == 7 else len(yeni) // 2]) + yeni + bytes([len(eski) // 2]) + eski
    return b"\xE3" + struct.pack("<H", len(govde)) + govde


def done(durum=0, komut=0, sayi=0, belirtec=0xFD):
    return bytes([belirtec]) + struct.pack("<HHQ", durum, komut, sayi)


def hata_belirteci(mesaj, numara=50000):
    govde = struct.pack("<iBB", numara, 1, 16) + us_varchar(mesaj[:2000]) + b_varchar("DALNOTRA-SQL") + b_varchar("") + struct.pack("<i", 1)
    return b"\xAA" + struct.pack("<H", len(govde)) + govde


def plp(veri):
    return struct.pack("<QI", len(veri), len(veri)) + veri + struct.pack("<I", 0) if veri else struct.pack("<QI", 0, 0)


def kolon_metadata(kolonlar):
    out = b"\x81" + struct.pack("<H", len(kolonlar))
    for ad, tip, uzun in kolonlar:
        out += struct.pack("<IH", 0, 0x0009)  # user type; nullable, updatability unknown
        if tip in ("INT", "BIGINT"):
            out += bytes([0x26, 4 if tip == "INT" else 8])
        elif tip == "BIT":
            out += bytes([0x68, 1])
        elif tip == "DATETIME":
            out += bytes([0x6F, 8])
        elif tip == "FLOAT":
            out += bytes([0x6D, 8])
        elif tip == "GUID":
            out += bytes([0x24, 16])
        elif tip == "BINARY":
            out += b"\xA5" + struct.pack("<H", 0xFFFF)
        else:
            out += b"\xE7" + struct.pack("<H", 0xFFFF if uzun else 8000) + HARMAN
        out += b_varchar(ad)
    return out


def deger_yaz(tip, d, uzun):
    if tip in ("INT", "BIGINT"):
        if d is None:
            return b"\x00"
        sayi = int(d) if str(d).strip() else 0  # '' is 0, as SQL Server converts it
        return b"\x04" + struct.pack("<i", sayi) if tip == "INT" else b"\x08" + struct.pack("<q", sayi)
    if d is None:
        return {"NVARCHAR": b"\xFF\xFF" if not uzun else struct.pack("<Q", 2 ** 64 - 1),
                "BINARY": struct.pack("<Q", 2 ** 64 - 1)}.get(tip, b"\x00")
    if tip == "BIT":
        return b"\x01" + bytes([1 if str(d).lower() in ("1", "true") else 0])
    if tip == "DATETIME":
        t = datetime.datetime.strptime(tarih103(d), "%Y-%m-%d %H:%M:%S")
        fark = t - TEMEL_GUN
        return b"\x08" + struct.pack("<iI", fark.days, round(fark.seconds * 300))
    if tip == "FLOAT":
        return b"\x08" + struct.pack("<d", float(d))
    if tip == "GUID":
        return b"\x10" + uuid.UUID(str(d)).bytes_le
    if tip == "BINARY":
        return plp(bytes(d))
    veri = str(d).encode("utf-16-le")
    return plp(veri) if uzun else struct.pack("<H", len(veri)) + veri


def sonuc_kumesi(imlec, tipler):
    satirlar = imlec.fetchall()
    kolonlar = []
    for i, aciklama in enumerate(imlec.description):
        degerler = [s[i] for s in satirlar]
        tip = kolon_tipi(tipler.get(aciklama[0].lower()), degerler)
        uzun = tip == "NVARCHAR" and any(d is not None and len(str(d)) > 4000 for d in degerler)
        kolonlar.append((aciklama[0], tip, uzun))
    out = kolon_metadata(kolonlar)
    for s in satirlar:
        out += b"\xD1" + b"".join(deger_yaz(k[1], s[i], k[2]) for i, k in enumerate(kolonlar))
    return out, len(satirlar)


# ---------------------------------------------------------------- RPC parameters

def parametre_oku(veri, p):
    """One RPC parameter at p: returns (name, value, next position)."""
    n = veri[p]
    ad = veri[p + 1:p + 1 + 2 * n].decode("utf-16-le")
    p += 1 + 2 * n + 1  # name, status flags
    tip = veri[p]
    p += 1
    if tip in (0x26, 0x68, 0x6F, 0x24):  # int, bit, datetime, uniqueidentifier
        p += 1
        uz = veri[p]
        ham = veri[p + 1:p + 1 + uz]
        p += 1 + uz
        if uz == 0:
            return ad, None, p
        if tip == 0x26:
            return ad, int.from_bytes(ham, "little", signed=True), p
        if tip == 0x68:
            return ad, ham[0], p
        if tip == 0x24:
            return ad, str(uuid.UUID(bytes_le=ham)), p
        gun, zaman = struct.unpack("<iI", ham) if uz == 8 else struct.unpack("<HH", ham)
        t = TEMEL_GUN + datetime.timedelta(days=gun, seconds=zaman / 300 if uz == 8 else zaman * 60)
        return ad, t.strftime("%Y-%m-%d %H:%M:%S"), p
    if tip in (0xE7, 0xA5):  # nvarchar (with its collation), varbinary
        en = struct.unpack_from("<H", veri, p)[0]
        p += 2 + (5 if tip == 0xE7 else 0)
        if en == 0xFFFF:  # (max): partially length-prefixed
            toplam = struct.unpack_from("<Q", veri, p)[0]
            p += 8
            ham = b""
            if toplam != 2 ** 64 - 1:
                while True:
                    parca = struct.unpack_from("<I", veri, p)[0]
                    p += 4
                    if parca == 0:
                        break
                    ham += veri[p:p + parca]
                    p += parca
            else:
                ham = None
        else:
            uz = struct.unpack_from("<H", veri, p)[0]
            p += 2
            ham = None if uz == 0xFFFF else veri[p:p + uz]
            p += 0 if ham is None else uz
    else:
        raise SqlHatasi("Parameter type 0x%02X is not supported by the stand-in." % tip)
    return ad, ham if ham is None or tip == 0xA5 else ham.decode("utf-16-le"), p


def rpc_oku(veri):
    """sp_executesql: returns (statement, {name: value})."""
    p = struct.unpack_from("<I", veri, 0)[0]  # ALL_HEADERS
    n = struct.unpack_from("<H", veri, p)[0]
    if n == 0xFFFF:
        kimlik = struct.unpack_from("<H", veri, p + 2)[0]
        p += 4
    else:
        kimlik = veri[p + 2:p + 2 + 2 * n].decode("utf-16-le").lower()
        p += 2 + 2 * n
    if kimlik not in (10, "sp_executesql"):
        raise SqlHatasi("Procedure %s is not supported by the stand-in." % kimlik, 2812)
    p += 2  # option flags
    degerler = []
    while p < len(veri) and veri[p] not in (0x80, 0xFF):
        ad, deger, p = parametre_oku(veri, p)
        degerler.append((ad, deger))
    return degerler[0][1], {ad.lstrip("@"): d for ad, d in degerler[2:]}


# ---------------------------------------------------------------- connection

class Baglanti(socketserver.BaseRequestHandler):
    def paket_oku(self):
        tur, veri = None, b""
        while True:
            baslik = self.tam_oku(8)
            if not baslik:
                return None, None
            tur, durum, uzunluk = baslik[0], baslik[1], struct.unpack(">H", baslik[2:4])[0]
            veri += self.tam_oku(uzunluk - 8)
            if durum & 0x01:
                return tur, veri

    def tam_oku(self, n):
        veri = b""
        while len(veri) < n:
            parca = self.request.recv(n - len(veri))
            if not parca:
                return b""
            veri += parca
        return veri

    def gonder(self, veri, tur=0x04):
        boy = 4096 - 8
        parcalar = [veri[i:i + boy] for i in range(0, len(veri), boy)] or [b""]
        for i, parca in enumerate(parcalar):
            son = i == len(parcalar) - 1
            self.request.sendall(struct.pack(">BBHHBB", tur, 1 if son else 0, len(parca) + 8, 0, (i + 1) % 256, 0) + parca)

    def handle(self):
        self.vt, self.db = "master", None
        while True:
            tur, veri = self.paket_oku()
            if tur is None:
                break
            try:
                if tur == 0x12:
                    self.gonder(self.prelogin())
                elif tur == 0x10:
                    self.gonder(self.login(veri))
                elif tur == 0x01:
                    self.gonder(self.calistir(veri[struct.unpack_from("<I", veri, 0)[0]:].decode("utf-16-le")))
                elif tur == 0x03:
                    self.gonder(self.rpc(veri))
                elif tur == 0x06:
                    self.gonder(done(0x0020))
                else:
                    self.gonder(hata_belirteci("Request type 0x%02X is not supported by the stand-in." % tur) + done(0x0002))
            except Exception as h:  # a request the stand-in cannot read
                print("  hata: %s" % h, flush=True)
                self.gonder(hata_belirteci(str(h), getattr(h, "numara", 50000)) + done(0x0002))
        if self.db:
            self.db.close()

    def prelogin(self):
        secenekler = [(0x00, bytes([15, 0, 7, 0xD0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"), (0x04, b"\x00")]
        yer = 5 * len(secenekler) + 1
        basliklar, govde = b"", b""
        for kod, deger in secenekler:
            basliklar += struct.pack(">BHH", kod, yer + len(govde), len(deger))
            govde += deger
        return basliklar + b"\xFF" + govde

    def login(self, veri):
        yer, uz = struct.unpack_from("<HH", veri, 68)
        vt = veri[yer:yer + 2 * uz].decode("utf-16-le") or "master"
        if vt != "master" and not var_mi(vt):
            raise SqlHatasi("Cannot open database \"%s\" requested by the login. The login failed." % vt, 4060)
        self.vt_degistir(vt)
        ack = b"\x01" + bytes.fromhex("74000004") + b_varchar("SQL Server stand-in") + bytes([15, 0, 7, 0xD0])
        return (envchange(1, vt.encode("utf-16-le"), "master".encode("utf-16-le"))
                + envchange(7, HARMAN) + b"\xAD" + struct.pack("<H", len(ack)) + ack + done())

    def vt_degistir(self, vt):
        if self.db:
            self.db.close()
        self.vt = vt
        self.db = sqlite3.connect(dosya(vt) if var_mi(vt) else ":memory:", timeout=30, isolation_level=None)
        self.db.create_function("tarih103", 1, tarih103)
        self.ekli = set()

    def calistir(self, sql, parametreler=None, son_belirtec=0xFD):
        print("[%s] %s" % (self.vt, " ".join(sql.split())), flush=True)
        self.hatali = False
        m = re.match(r"^\s*use\s+\[?(\w+)\]?\s*;?\s*$", sql, re.I)
        if m:
            if not var_mi(m.group(1)):
                raise vt_yok(m.group(1))
            eski = self.vt
            self.vt_degistir(m.group(1))
            return envchange(1, self.vt.encode("utf-16-le"), eski.encode("utf-16-le")) + done(belirtec=son_belirtec)
        out = b""
        liste = ifadeler(sql)
        for i, ifade in enumerate(liste):
            devam = 0x0001 if i < len(liste) - 1 else 0
            try:
                metin, adlar = cevir(ifade, self.vt)
                for ad in adlar - self.ekli:
                    self.db.execute('ATTACH DATABASE ? AS "%s"' % ad, (dosya(ad),))
                    self.ekli.add(ad)
                imlec = self.db.execute(metin, parametreler or {})
                if imlec.description:
                    satirlar, sayi = sonuc_kumesi(imlec, bildirilen_tipler(self.db, metin, adlar))
                    out += satirlar + done(0x0010 | devam, SELECT, sayi, son_belirtec)
                else:
                    komut = {"INSERT": INSERT, "DELETE": DELETE, "UPDATE": UPDATE}.get(metin.split()[0].upper(), 0)
                    sayi = max(imlec.rowcount, 0)
                    out += done(0x0010 | devam, komut, sayi, son_belirtec)
                print("  %d satır" % sayi, flush=True)
            except (sqlite3.Error, ValueError, SqlHatasi) as h:
                print("  hata: %s" % h, flush=True)
                self.hatali = True
                return out + hata_belirteci(str(h), getattr(h, "numara", 50000)) + done(0x0002, 0, 0, son_belirtec)
        return out

    def rpc(self, veri):
        sql, parametreler = rpc_oku(veri)
        sonuc = self.calistir(sql, parametreler, 0xFF)
        return sonuc + b"\x79" + struct.pack("<i", 0) + done(0x0002 if self.hatali else 0, 0, 0, 0xFE)


class Sunucu(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    veritabanlarini_hazirla()
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 1433
    print("SQL Server stand-in on 127.0.0.1:%d, databases in %s" % (port, VERI_KLASORU), flush=True)
    Sunucu(("127.0.0.1", port), Baglanti).serve_forever()


if __name__ == "__main__":
    main()
