-- Example data of the accounting program's SQL Server databases (SQL mode, Program=1),
-- built into one SQLite file per database by stubs/services/sqlserver.py at its first start.
-- Each section runs in every database its heading line names; dates are text 'YYYY-MM-DD HH:MM:SS'.

-- veritabani: ORKATEMP

-- Firms (declaration manager: sql_firmalistesi, e-mail dialog: MukellefBilgileriGetir).
CREATE TABLE tbl_Firmalar (
    firmakod NVARCHAR(10),
    unvan NVARCHAR(100),
    tcvergino NVARCHAR(11),
    tckimliknr NVARCHAR(11),
    durum NVARCHAR(1),
    eposta NVARCHAR(100)
);
INSERT INTO tbl_Firmalar (firmakod, unvan, tcvergino, tckimliknr, durum, eposta) VALUES
    ('123', 'ÖRNEK TİCARET LTD ŞTİ', '1234567890', '', '1', 'muhasebe@ornekticaret.example'),
    ('567', 'ARSLAN KIRTASİYE - AHMET ARSLAN', '56789012468', '56789012468', '1', 'ahmet.arslan@ornekkirtasiye.example'),
    ('345', 'DENEME İNŞAAT A.Ş.', '3456789014', '', '1', ''),
    ('890', 'ESKİ TEKSTİL LTD ŞTİ', '2345678909', '', '0', 'bilgi@eskitekstil.example');

-- Accountants (sql_smmmlistesi: smmmodasicil is the user code the declaration manager selects).
CREATE TABLE tbl_SMMM (
    smmmodasicil NVARCHAR(20),
    AdSoyad NVARCHAR(100),
    gorevi NVARCHAR(100),
    Durum NVARCHAR(1)
);
INSERT INTO tbl_SMMM (smmmodasicil, AdSoyad, gorevi, Durum) VALUES
    ('34012', 'ALİ VURAL', 'Serbest Muhasebeci Mali Müşavir', '1'),
    ('34078', 'FATMA ERDEM', 'Serbest Muhasebeci Mali Müşavir', '1');

-- Declarations to be marked as sent (sqlBeyannameKontrolu); one row per example PDF in
-- stubs/host/beyanyonetici/Ralvaro_Beyannameler, and the SQL-mode test's SIGORTA row. donem is
-- the first day of the period.
CREATE TABLE BEYANNAME (
    beyannametur NVARCHAR(20),
    vergitc NVARCHAR(11),
    donem DATETIME,
    gonderildi BIT NOT NULL DEFAULT 0
);
INSERT INTO BEYANNAME (beyannametur, vergitc, donem, gonderildi) VALUES
    ('KDV1', '1234567890', '2024-01-01 00:00:00', 0),
    ('KDV1', '1234567890', '2024-02-01 00:00:00', 0),
    ('MUHSGK', '1234567890', '2024-01-01 00:00:00', 0),
    ('SIGORTA', '1234567890', '2024-03-01 00:00:00', 0),
    ('KGECICI', '1234567890', '2024-01-01 00:00:00', 0),
    ('KDV1', '56789012468', '2024-01-01 00:00:00', 0),
    ('GGECICI', '56789012468', '2024-01-01 00:00:00', 0),
    ('KDV1', '3456789014', '2024-03-01 00:00:00', 0);

-- Sick-leave reports (e-Vizite screen, frmeVizite); firmakodu is the company section name.
CREATE TABLE TMP_ISTIRAHATRAPOR (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    firmaadi NVARCHAR(100),
    firmakodu NVARCHAR(20),
    tckimliknr NVARCHAR(11),
    adisoyadi NVARCHAR(100),
    bas_istirahat DATETIME,
    bit_istirahat DATETIME,
    durum INT,
    ssksifre_kullaniciadi NVARCHAR(20),
    ssksifre_kullanicikodu NVARCHAR(20),
    ssksifre_sistem NVARCHAR(20),
    ssksifre_isyeri NVARCHAR(20),
    kayitdamga NVARCHAR(36),
    vaka INT
);
-- durum: 0 Onaysız, 1 Onaylı, 2 Arşiv (eViziteDurum); vaka: 1 İş Kazası, 3 Hastalık, 4 Analık (Vakalar).
INSERT INTO TMP_ISTIRAHATRAPOR (firmaadi, firmakodu, tckimliknr, adisoyadi, bas_istirahat, bit_istirahat, durum,
    ssksifre_kullaniciadi, ssksifre_kullanicikodu, ssksifre_sistem, ssksifre_isyeri, kayitdamga, vaka) VALUES
    ('ÖRNEK TİCARET LTD ŞTİ', '123-4', '12345678028', 'AYŞE YILMAZ', '2024-02-05 00:00:00', '2024-02-09 00:00:00', 1, '11111111110', '1234', '0', 'ISYERI', '940eee3c-ba6f-475c-ae84-496e7857dd86', 3),
    ('ÖRNEK TİCARET LTD ŞTİ', '123-4', '23456789138', 'MEHMET KAYA', '2024-03-11 00:00:00', '2024-03-15 00:00:00', 0, '11111111110', '1234', '0', 'ISYERI', 'b938451e-e325-4aa6-b340-6bc44dc2a627', 3),
    ('ÖRNEK TİCARET LTD ŞTİ', '123-4', '34567890248', 'ZEYNEP ŞAHİN', '2024-06-10 00:00:00', '2024-06-12 00:00:00', 1, '11111111110', '1234', '0', 'ISYERI', 'c2354e2b-b774-4a63-81d8-fac168fb90d7', 3),
    ('ÖRNEK TİCARET LTD ŞTİ', '123-4', '45678901358', 'MUSTAFA ÇELİK', '2024-10-07 00:00:00', '2024-10-08 00:00:00', 0, '11111111110', '1234', '0', 'ISYERI', 'a2da95a8-3ec3-4dd6-887e-840043e58844', 1),
    ('ARSLAN KIRTASİYE - AHMET ARSLAN', '567-1', '78901234688', 'ELİF ÖZTÜRK', '2024-04-01 00:00:00', '2024-04-03 00:00:00', 1, '56789012468', '5671', '0', 'ISYERI', '5aab0a37-7f90-4de7-bc38-d756d0055979', 3),
    ('ARSLAN KIRTASİYE - AHMET ARSLAN', '567-1', '89012345798', 'BURAK AYDIN', '2024-05-27 00:00:00', '2024-05-31 00:00:00', 2, '56789012468', '5671', '0', 'ISYERI', '9d9b532a-ba4e-4c36-86ff-0de26a769806', 1),
    ('ARSLAN KIRTASİYE - AHMET ARSLAN', '567-1', '90123456808', 'SELİN KOÇ', '2024-08-12 00:00:00', '2024-11-29 00:00:00', 0, '56789012468', '5671', '0', 'ISYERI', '8b389064-4f3d-4e7b-b7d7-2e4af6978770', 4);

-- veritabani: ORKAGENELTANIM

-- Accountants' portal credentials; sablontip 2 is the tax office (e-Beyanname) template.
CREATE TABLE GNL_SMMMBILGI (
    sablontip INT,
    kullanicikod NVARCHAR(20),
    parola NVARCHAR(50),
    sifre NVARCHAR(50)
);
INSERT INTO GNL_SMMMBILGI (sablontip, kullanicikod, parola, sifre) VALUES
    (2, '34012', 'PAROLA', 'SIFRE'),
    (2, '34078', 'PAROLA2', 'SIFRE2'),
    (1, '34012', 'BASKA', 'BASKA');

-- Staff-file groups and codes copied into each hire/exit record (kod 5 hire, kod 8 exit).
CREATE TABLE GNL_OZLUKDOSYASI (
    grup INT,
    kod INT
);
INSERT INTO GNL_OZLUKDOSYASI (grup, kod) VALUES
    (1, 1),
    (1, 5),
    (2, 8);

-- veritabani: ORKARESIMLER

-- Stored file contents (the hire/exit notice PDFs the SGK screen attaches); empty.
CREATE TABLE DOSYALAR (
    firmakod NVARCHAR(50),
    tablo INT,
    dosyaadi NVARCHAR(260),
    veritabani_dosya [VARBINARY(MAX)], -- bracketed: SQLite takes no MAX length; its declared type reads VARBINARY(MAX)
    dosya_kayitdamga UNIQUEIDENTIFIER
);

-- veritabani: RALVARO_123_2024 RALVARO_567_2024

-- The company year databases' tables (SGK bulk screen), the same in both.
CREATE TABLE PUB_KIMLIKLER (
    kayitdamga UNIQUEIDENTIFIER,
    tckimliknr NVARCHAR(11),
    adi NVARCHAR(50),
    soyadi NVARCHAR(50)
);
CREATE TABLE PUB_ISEGIRISCIKIS (
    konum INT,
    isegiristarihi DATETIME,
    isdencikistarihi DATETIME NULL,
    kayitdamga UNIQUEIDENTIFIER,
    personel_kayitdamga UNIQUEIDENTIFIER,
    sgkgiriscikisktrl INT NOT NULL DEFAULT 0
);
CREATE TABLE PUB_OZLUKDOSYASI (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    isegiriscikis_kayitdamga UNIQUEIDENTIFIER,
    grup INT,
    kod INT,
    aciklama NVARCHAR(100),
    tarih DATETIME,
    onay BIT NOT NULL DEFAULT 0
);
CREATE TABLE ORT_DOSYALAR (
    konum INT,
    tablo INT,
    IDkayit INT,
    aciklama NVARCHAR(100),
    dosyaadi NVARCHAR(260),
    dosyatip INT,
    belgetarih DATETIME,
    belgeno INT,
    satir_kayitdamga UNIQUEIDENTIFIER
);

-- veritabani: RALVARO_123_2024

-- ÖRNEK TİCARET LTD ŞTİ, year 2024. The SGK screen (company code '123-4') lists konum 4 only.
INSERT INTO PUB_KIMLIKLER (kayitdamga, tckimliknr, adi, soyadi) VALUES
    ('131db618-84f4-4b4b-948a-84a5b43d4318', '12345678028', 'AYŞE', 'YILMAZ'),
    ('ba49c19f-c0a9-48be-b070-e38434d57084', '23456789138', 'MEHMET', 'KAYA'),
    ('88177abd-25fb-4b1b-a70b-967adf354788', '34567890248', 'ZEYNEP', 'ŞAHİN'),
    ('a0f09780-5975-48cb-854b-e01c0ef8e010', '45678901358', 'MUSTAFA', 'ÇELİK'),
    ('53bdf64d-c347-47c4-a393-446abe564059', '67890123578', 'HASAN', 'DEMİR');
INSERT INTO PUB_ISEGIRISCIKIS (konum, isegiristarihi, isdencikistarihi, kayitdamga, personel_kayitdamga, sgkgiriscikisktrl) VALUES
    (4, '2024-01-15 00:00:00', '2024-06-28 00:00:00', 'ddfa7fa4-ffe9-4c11-863d-5f77bb3a6a06', '131db618-84f4-4b4b-948a-84a5b43d4318', 0),
    (4, '2024-03-04 00:00:00', NULL, 'd4dd79d3-b583-4f4c-acb7-36d877f1caf0', 'ba49c19f-c0a9-48be-b070-e38434d57084', 0),
    (4, '2024-05-20 00:00:00', NULL, 'faaced22-6972-4683-9e11-ee00366dadc0', '88177abd-25fb-4b1b-a70b-967adf354788', 0),
    (4, '2024-09-02 00:00:00', '2024-11-29 00:00:00', 'b9ae5c8f-1fca-4da2-b744-001a6aa45fe0', 'a0f09780-5975-48cb-854b-e01c0ef8e010', 0),
    (1, '2024-04-10 00:00:00', NULL, 'cb2d34ea-5865-4852-94b1-070f63eb18aa', '53bdf64d-c347-47c4-a393-446abe564059', 0);
INSERT INTO PUB_OZLUKDOSYASI (isegiriscikis_kayitdamga, grup, kod, aciklama, tarih, onay) VALUES
    ('ddfa7fa4-ffe9-4c11-863d-5f77bb3a6a06', 1, 1, 'Tamam', '2024-01-15 00:00:00', 1);

-- veritabani: RALVARO_567_2024

-- ARSLAN KIRTASİYE - AHMET ARSLAN, year 2024. The SGK screen (company code '567-1') lists konum 1 only.
INSERT INTO PUB_KIMLIKLER (kayitdamga, tckimliknr, adi, soyadi) VALUES
    ('6a151044-6d43-4715-9352-d63f337e6853', '78901234688', 'ELİF', 'ÖZTÜRK'),
    ('345986d3-3aa6-4f52-a82f-860ede282d59', '89012345798', 'BURAK', 'AYDIN'),
    ('4245dc03-dd8b-49d4-b897-181304f8c31c', '90123456808', 'SELİN', 'KOÇ'),
    ('b4852afb-cdeb-4fa7-91f6-8f88f5d93c67', '11223344550', 'EMRE', 'POLAT');
INSERT INTO PUB_ISEGIRISCIKIS (konum, isegiristarihi, isdencikistarihi, kayitdamga, personel_kayitdamga, sgkgiriscikisktrl) VALUES
    (1, '2024-02-12 00:00:00', NULL, 'e7b0dfa4-36cc-41a5-9154-05c051032369', '6a151044-6d43-4715-9352-d63f337e6853', 0),
    (1, '2024-04-22 00:00:00', '2024-08-30 00:00:00', 'c30d0ea3-39a7-4f57-bffa-07750a5d5bfe', '345986d3-3aa6-4f52-a82f-860ede282d59', 0),
    (1, '2024-07-01 00:00:00', NULL, 'c5bc543b-51b8-47af-8171-a4c3d80dad42', '4245dc03-dd8b-49d4-b897-181304f8c31c', 0),
    (2, '2024-03-18 00:00:00', NULL, '54c4c0c3-1cae-4e65-9d1a-8c836bc9e141', 'b4852afb-cdeb-4fa7-91f6-8f88f5d93c67', 0);
INSERT INTO PUB_OZLUKDOSYASI (isegiriscikis_kayitdamga, grup, kod, aciklama, tarih, onay) VALUES
    ('e7b0dfa4-36cc-41a5-9154-05c051032369', 1, 1, 'Tamam', '2024-02-12 00:00:00', 1);
