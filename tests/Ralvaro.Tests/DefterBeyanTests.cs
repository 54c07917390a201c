/*
 * Tests the ledger screens and the ledger client against files and a local listener. Each test's
 * constructor points ProgramTanimlar's directories at a fresh temp folder. For the screens,
 * Hazirla writes an input file and installs settings naming it; the screen under test then reads
 * it into private state, which Oku pulls out by reflection. The client tests instead run TekIstek,
 * which starts a one-shot HttpListener, swaps the client's private servisUrl over to it and
 * returns the path, Token header, body and reply of that one exchange. These settings are static,
 * so each test relies on its own constructor having just run and on the shared collection keeping
 * runs serial.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Ralvaro.Classes;
using Ralvaro.UserControls;
using Xunit;

namespace Ralvaro.Tests
{
    /// <summary>
    /// Defter Beyan screens (tasks 200 and 201) and the ledger client.
    /// Static settings these need: ProgramTanimlar.AlanTanimlar (XML_Dosya_Adi, apiKey,
    /// apiSecretKey), ProgramTanimlar.ProgramDizin and Program_Temp_Dizini (log files), and
    /// ProgramTanimlar.Islem (left at ProgramiAc, so no key check dialog opens).
    /// </summary>
    [Collection("ProgramTanimlar")]
    public class DefterBeyanTests : IDisposable
    {
        /// <summary>
        /// Public is included along with NonPublic, so Oku and the servisUrl lookup find a member
        /// whatever its access; static members are not searched.
        /// </summary>
        private const BindingFlags Ozel = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly string Dizin;

        public DefterBeyanTests()
        {
            // A GUID-named folder per test instance keeps runs apart. The path ends with a
            // directory separator, and both directory settings below receive it in that form.
            Dizin = Path.Combine(Path.GetTempPath(), "defter_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Dizin);
            // Both point into the per-test folder, so Dispose's recursive delete also removes
            // whatever the code under test writes there.
            ProgramTanimlar.ProgramDizin = Dizin;
            ProgramTanimlar.Program_Temp_Dizini = Dizin;
            ProgramTanimlar.Islem = eGorev.ProgramiAc;
        }

        public void Dispose()
        {
            // Only IOException is swallowed, so a file still held open cannot fail an otherwise
            // passing test; other errors, such as access denied, still propagate.
            try { Directory.Delete(Dizin, true); } catch (IOException) { }
        }

        /// <summary>
        /// Writes the input in the given encoding and replaces AlanTanimlar wholesale, so
        /// XML_Dosya_Adi names the new file and any settings left by an earlier test are dropped.
        /// Returns the full path.
        /// </summary>
        private string Hazirla(string dosyaAdi, string icerik, Encoding kodlama)
        {
            var yol = Path.Combine(Dizin, dosyaAdi);
            File.WriteAllText(yol, icerik, kodlama);
            ProgramTanimlar.AlanTanimlar = new Alan_Tanimlari { XML_Dosya_Adi = yol, apiKey = "k", apiSecretKey = "s", FirmaUnvani = "TEST" };
            return yol;
        }

        /// <summary>
        /// Tries a field first and falls back to a property of the same name. A field that exists
        /// but holds null also falls through to the property lookup. If neither member exists,
        /// GetProperty returns null and the GetValue call throws NullReferenceException, which
        /// fails the test.
        /// </summary>
        private static object Oku(object nesne, string ad)
        {
            var t = nesne.GetType();
            return t.GetField(ad, Ozel)?.GetValue(nesne) ?? t.GetProperty(ad, Ozel).GetValue(nesne);
        }

        /// <summary>
        /// One income document with two records and one expense document with one record, so three
        /// rows are expected. The income document's ulkeKodu 7 and belgeTutari 150.50 are expected
        /// back as "007" and 150.50m.
        /// </summary>
        private const string Defter =
            "<defter>" +
            "<gelirBelgeleri><belge><RalvaroID>G1</RalvaroID><kayitTarihi>2024-01-15</kayitTarihi><belgeSiraNo>7</belgeSiraNo>" +
            "<ad>ÇAĞRI</ad><soyad>ŞİMŞEK</soyad><ulkeKodu>7</ulkeKodu><belgeTutari>150.50</belgeTutari>" +
            "<kayit><RalvaroKod>11</RalvaroKod><tutar>100</tutar></kayit>" +
            "<kayit><RalvaroKod>12</RalvaroKod><tutar>50.50</tutar></kayit>" +
            "</belge></gelirBelgeleri>" +
            "<giderBelgeleri><belge><RalvaroID>D1</RalvaroID><kayitTarihi>2024-01-20</kayitTarihi><belgeSiraNo>9</belgeSiraNo>" +
            "<kayit><RalvaroKod>21</RalvaroKod><tutar>30</tutar><sabitKiymetAdi>Masa</sabitKiymetAdi></kayit>" +
            "</belge></giderBelgeleri>" +
            "</defter>";

        /// <summary>
        /// Writes the sample as OCAK.XML in code page 857, runs the ledger screen's file read and
        /// returns its private Veriler table. A null argument to the screen constructor is enough
        /// for this path.
        /// </summary>
        private DataTable DefteriOku()
        {
            Hazirla("OCAK.XML", Defter, Encoding.GetEncoding(857));
            var ekran = new uc_DefterBeyan(null);
            ekran.Dosyadaki_Verileri_Al();
            return (DataTable)Oku(ekran, "Veriler");
        }

        [Fact]
        public void Defter_her_kayit_bir_satir_gelir_arti_gider_eksi()
        {
            var dt = DefteriOku();
            // Rows come out in document order, one per kayit: G1 twice for its two records, then
            // D1. b_gelirgider is +1 for gelirBelgeleri and -1 for giderBelgeleri.
            Assert.Equal(new[] { "G1", "G1", "D1" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["RalvaroID"]));
            Assert.Equal(new[] { 1, 1, -1 }, dt.Rows.Cast<DataRow>().Select(r => (int)r["b_gelirgider"]));
            Assert.Equal(new[] { 11, 12, 21 }, dt.Rows.Cast<DataRow>().Select(r => (int)r["s_ralvaroKod"]));
            // Row 1 is G1's second record; its tutar 50.50 must arrive boxed as a decimal for the
            // equality to hold.
            Assert.Equal(50.50m, dt.Rows[1]["s_tutar"]);
            Assert.Equal("Masa", dt.Rows[2]["s_sabitKiymetAdi"]);
        }

        [Fact]
        public void Defter_belge_alanlari_her_kayda_kopyalanir_ve_kayitlar_belgede_numaralanir()
        {
            var dt = DefteriOku();
            // Records of one document share its b_guid, and s_kayitsirano restarts at 1 for each
            // document, giving 1, 2, 1.
            Assert.Equal(dt.Rows[0]["b_guid"], dt.Rows[1]["b_guid"]);
            Assert.NotEqual(dt.Rows[0]["b_guid"], dt.Rows[2]["b_guid"]);
            Assert.Equal(new[] { 1, 2, 1 }, dt.Rows.Cast<DataRow>().Select(r => (int)r["s_kayitsirano"]));
            Assert.Equal(150.50m, dt.Rows[1]["b_belgeTutari"]);
            // The country code 7 is padded to three digits.
            Assert.Equal("007", dt.Rows[0]["b_ulkeKodu"]);
        }

        [Fact]
        public void Defter_cp857_turkce_harfleri_dogru_okunur()
        {
            var dt = DefteriOku();
            // The names hold Ç, Ğ, Ş and İ, none of which is ASCII, so reading the file with any
            // other encoding gives different strings.
            Assert.Equal("ÇAĞRI", dt.Rows[0]["b_ad"]);
            Assert.Equal("ŞİMŞEK", dt.Rows[0]["b_soyad"]);
        }

        [Fact]
        public void Sonuc_dosyasi_xml_adina_EDEF_eklenir()
        {
            var yol = Hazirla("OCAK.XML", Defter, Encoding.GetEncoding(857));
            var cDefter = new clsDefterBeyan(null);
            // OCAK.XML becomes OCAKEDEF.XML in the same folder: EDEF is inserted before the
            // extension.
            Assert.Equal(Path.Combine(Dizin, "OCAKEDEF.XML"), cDefter.Kullanici_Bilgileri.CiktiDosyaAdi);
        }

        [Theory]
        [InlineData("MUH_24", GIB_Beyanname_Turleri.MUH)]
        [InlineData("MUHSGK_22", GIB_Beyanname_Turleri.MUHSGK)]
        [InlineData("GGECICI_17", GIB_Beyanname_Turleri.GGECICI)]
        [InlineData("POSET_1", GIB_Beyanname_Turleri.POSET)]
        public void Beyanname_turu_kodVer_onekinden_secilir(string kodVer, GIB_Beyanname_Turleri beklenen)
        {
            // Only kodVer changes between cases. The MUHSGK_22 case checks that it is not taken as
            // MUH, and the whole kodVer string is expected back as Version. This file is UTF-8
            // without a BOM, unlike the ledger sample.
            Hazirla("BEYAN.XML",
                $"<beyanname kodVer=\"{kodVer}\"><genel><idari><donem><tip>aylik</tip><yil>2024</yil><ay>3</ay></donem></idari>" +
                "<mukellef><vergiNo>1234567890</vergiNo><soyadi>YILMAZ</soyadi><adi>ALİ</adi><tcKimlikNo></tcKimlikNo></mukellef></genel></beyanname>",
                new UTF8Encoding(false));
            var ekran = new uc_DefterBeyanBeyanname(null);
            ekran.Dosyadaki_Verileri_Al();
            var bilgi = (DefterBeyan_Beyannameler.Aktif_Beyanname_Bilgileri)Oku(ekran, "Beyanname_Bilgileri");
            Assert.Equal(beklenen, Oku(ekran, "BeyannameTipi"));
            Assert.Equal(beklenen, bilgi.Beyanname);
            Assert.Equal(kodVer, bilgi.Version);
            // The month element's text 3 comes back as the string "3".
            Assert.Equal("3", bilgi.Ay);
        }

        /// <summary>
        /// Points the client at a one-request loopback listener and gives back what it received.
        /// </summary>
        private static (string yol, string token, string govde, string sonuc) TekIstek(Func<clsDefterBeyan, string> cagri, string cevap)
        {
            // Next(20000) gives 0 to 19999, so the port falls in 20000 to 39999. If that port is
            // already in use, Start throws and the test fails rather than retrying.
            var port = 20000 + new Random().Next(20000);
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add($"http://127.0.0.1:{port}/");
            dinleyici.Start();
            try
            {
                string yol = null, token = null, govde = null;
                var sunucu = Task.Run(() =>
                {
                    // GetContext blocks until the first request arrives, so the task serves only
                    // that one request.
                    var ctx = dinleyici.GetContext();
                    yol = ctx.Request.Url.AbsolutePath;
                    token = ctx.Request.Headers["Token"];
                    // The request body is read as UTF-8 and captured before the reply is written.
                    using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) govde = sr.ReadToEnd();
                    var b = Encoding.UTF8.GetBytes(cevap);
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                });
                var cDefter = new clsDefterBeyan(null);
                // servisUrl is private and is overwritten after construction, replacing whatever
                // the constructor set. Token is set to TKN, which the tests expect to see in the
                // Token header.
                typeof(clsDefterBeyan).GetField("servisUrl", Ozel).SetValue(cDefter, $"http://127.0.0.1:{port}");
                cDefter.Token = "TKN";
                var sonuc = cagri(cDefter);
                // Waiting on the task after the call returns makes sure yol, token and govde were
                // written before they are read. The 10 s limit fails the test if no request ever
                // came.
                Assert.True(sunucu.Wait(10000));
                return (yol, token, govde, sonuc);
            }
            finally { dinleyici.Close(); }
        }

        [Fact]
        public void Gider_kaydi_giderbelgeislemleri_create_adresine_gider()
        {
            ProgramTanimlar.AlanTanimlar = new Alan_Tanimlari { apiKey = "k", apiSecretKey = "s" };
            // The answer is read in pieces of up to 1024 bytes. Its two-byte letters change step
            // at byte 1030, so one piece edge falls inside a letter.
            var ad = new string('Ş', 497) + "A" + new string('Ş', 600);
            // The 36-byte JSON prefix plus 497 two-byte letters puts A at byte 1030. Every later
            // letter therefore starts at an odd offset, and the one at 2047 straddles the second
            // 1024-byte edge.
            var r = TekIstek(c => c.Defter_Islem_Gonder("{\"giderBelgeleri\":[]}", clsDefterBeyan.Defter_Islemi.Gider, clsDefterBeyan.Defter_Yontemi.create),
                "{\"giderBelgeleri\":[{\"id\":\"42\",\"ad\":\"" + ad + "\"}]}");
            Assert.Equal("/rs/api/giderbelgeislemleri/create", r.yol);
            Assert.Equal("TKN", r.token);
            // The reply comes back as text and is parsed here; the 1098-letter name must come
            // through intact.
            Assert.Equal("42", (string)JToken.Parse(r.sonuc).SelectToken("giderBelgeleri[0].id"));
            Assert.Equal(ad, (string)JToken.Parse(r.sonuc).SelectToken("giderBelgeleri[0].ad"));
        }

        [Fact]
        public void Sabit_kiymet_taslaklari_gecerli_json_ile_aranir_ve_cevap_okunur()
        {
            ProgramTanimlar.AlanTanimlar = new Alan_Tanimlari { apiKey = "k", apiSecretKey = "s" };
            // The query is given with single quotes and spaces; the body check shows it is sent as
            // compact JSON with double quotes.
            var r = TekIstek(c => c.SabitKiymetTaslaklariGetir("{'attributes':{} , 'pagingContext':{}}"),
                "{\"resultContainer\":{\"resultList\":[{\"sabitKiymetId\":\"S9\",\"ad\":\"Masa\",\"ocak\":208.33}]}}");
            Assert.Equal("/rs/api/sabitkiymet/taslaksearch", r.yol);
            Assert.Equal("{\"attributes\":{},\"pagingContext\":{}}", r.govde);
            // JsondanCevir maps resultContainer.resultList to Sonuc.Kayitlar, and ocak 208.33 must
            // come back as 208.33m.
            var kayit = eMethods.JsondanCevir<DefterBeyan_Portal_SabitKiymet>(r.sonuc).Sonuc.Kayitlar.Single();
            Assert.Equal(("S9", "Masa", 208.33m), (kayit.SabitKiymetId, kayit.Ad, kayit.Ocak));
        }

        [Fact]
        public void Sabit_kiymet_aktiflestirme_alanlari_gonderir()
        {
            ProgramTanimlar.AlanTanimlar = new Alan_Tanimlari { apiKey = "k", apiSecretKey = "s" };
            // Arguments map by position: 3 goes out as donemKodu, 250.5m as tutar and S9 as
            // sabitKiymetId. The other four are not checked here.
            var r = TekIstek(c => c.SabitKiymetAktifEt(3, 1, "NORMAL", "1.12.", 250.5m, 2, "S9"), "{\"id\":\"A1\"}");
            Assert.Equal("/rs/api/sabitkiymet/aktiftaslakcreate", r.yol);
            var govde = JObject.Parse(r.govde);
            Assert.Equal("S9", (string)govde["sabitKiymetId"]);
            Assert.Equal(3, (int)govde["donemKodu"]);
            Assert.Equal(250.5m, (decimal)govde["tutar"]);
            // The raw reply text is returned unchanged.
            Assert.Equal("{\"id\":\"A1\"}", r.sonuc);
        }

        [Fact]
        public void Oturum_yokken_sabit_kiymet_istegi_gonderilmez()
        {
            ProgramTanimlar.AlanTanimlar = new Alan_Tanimlari { apiKey = "k", apiSecretKey = "s" };
            // Token is never set and no listener exists, yet both calls must return the empty
            // string.
            var cDefter = new clsDefterBeyan(null);
            Assert.Equal("", cDefter.SabitKiymetTaslaklariGetir("{}"));
            Assert.Equal("", cDefter.SabitKiymetAktifEt(1, 1, "", "", 1m, 1, "X"));
        }
    }
}
