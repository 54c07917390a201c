/*
 * Tests the two e-SMM receipt services, EdmESMMMService and dtpESMMMService, from the list file
 * through to the LISTEMK.TXT result file. The constructor gives each test a temp folder, points
 * ProgramDizin at it and installs settings whose XML_Dosya_Adi is a LISTE.TXT inside it; Liste and
 * TekMakbuz then write the list and receipt files there. Preparation tests call a service
 * directly. Check and send tests replace the services' private SOAP clients with ones aimed at
 * SoapSunucu's loopback listener and run the job through EkrandaCalistir. SoapSunucu answers each
 * call with the next canned body, so the bodies must be listed in the order the service makes its
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Classes.ESMMM;
using Ralvaro.Classes.ESMMM.Core;
using Xunit;

namespace Ralvaro.Tests
{
    /// <summary>
    /// The tests that set ProgramTanimlar's static settings run one at a time, after the other
    /// classes, so neither those settings nor the modal dialogs (MaliyeTests closes every one it
    /// sees, and Application.OpenForms is process-wide) meet another class's.
    /// </summary>
    [CollectionDefinition("ProgramTanimlar", DisableParallelization = true)]
    public class ProgramTanimlarKoleksiyonu { }

    /// <summary>
    /// e-SMM receipt jobs (tasks 950-952): the list file, the receipt XML prepared for sending and
    /// the LISTEMK result lines. Static settings these need: ProgramTanimlar.AlanTanimlar
    /// (XML_Dosya_Adi, SmmmTcKimlikNo, WebService_SatisEposta, webService_Kullanici) and
    /// ProgramTanimlar.ProgramDizin (log file).
    /// </summary>
    [Collection("ProgramTanimlar")]
    public class ESMMMTests : IDisposable
    {
        /// <summary>
        /// Unlike the flags in the other test classes, these exclude Public. A public lbl_uyari
        /// would therefore not be found, and the form's title would be recorded instead.
        /// </summary>
        private const BindingFlags Ozel = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Eleven digits; its first eight, 12345678, name the per-user folder the services use.
        /// </summary>
        private const string TC = "12345678901";
        private readonly string Dizin;

        public ESMMMTests()
        {
            // Dizin has no trailing separator, so paths below are built with Path.Combine; only
            // ProgramDizin gets a separator appended.
            Dizin = Path.Combine(Path.GetTempPath(), "esmm_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dizin);
            ProgramTanimlar.ProgramDizin = Dizin + Path.DirectorySeparatorChar;
            // Replaces the settings wholesale. Tests that need a different user or TC change
            // fields on this object afterwards.
            ProgramTanimlar.AlanTanimlar = new Alan_Tanimlari
            {
                XML_Dosya_Adi = Path.Combine(Dizin, "LISTE.TXT"),
                SmmmTcKimlikNo = TC,
                WebService_SatisEposta = "smmm@example.com",
                webService_Kullanici = "KULLANICI",
                WebService_Parola = "PAROLA"
            };
        }

        public void Dispose()
        {
            try { Directory.Delete(Dizin, true); } catch (IOException) { }
        }

        /// <summary>Writes the list file and an XML for each line that names one.</summary>
        private void Liste(params string[] satirlar)
        {
            // Every line, YOK lines included, is written prefixed with the full Dizin path. Only
            // lines not starting with YOK get a receipt file, named by the part before the first
            // ';'. Each receipt holds the two placeholders that preparation later fills.
            File.WriteAllLines(ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi, satirlar.Select(s => Path.Combine(Dizin, s)));
            foreach (var s in satirlar.Where(s => !s.StartsWith("YOK")))
                File.WriteAllText(Path.Combine(Dizin, s.Split(';')[0]), "<SMM><UUID>$ORKAGUID$</UUID><XSLT>$XSLTBASE64$</XSLT></SMM>");
        }

        /// <summary>A standard XSLT and a list of one receipt, r1.xml, with no guid.</summary>
        private void TekMakbuz()
        {
            Directory.CreateDirectory(Path.Combine(Dizin, "STD"));
            File.WriteAllText(Path.Combine(Dizin, "STD", "eSMM.xsl"), "X");
            Liste("r1.xml;7;1111111111;a@example.com");
        }

        [Fact]
        public void Liste_satiri_dosya_index_alici_ve_istege_bagli_guid_verir_dosyasi_olmayan_atlanir()
        {
            // The middle line names YOK.xml, which Liste never creates, so it is dropped and
            // indexes 7 and 9 remain. The fifth field is the optional guid, present only on r2.
            Liste("r1.xml;7;1111111111;alici@example.com", "YOK.xml;8;2;b@example.com", "r2.xml;9;3333333333;c@example.com;G-2");
            var s = new EdmESMMMService();
            s.ESMMM_Liste_Iceriklerini_Oku();

            Assert.Equal(new[] { "7", "9" }, s.Gonderilecek_Kayitlar.Select(k => k.RalvaroIndex));
            var k1 = s.Gonderilecek_Kayitlar[0];
            Assert.Equal(Path.Combine(Dizin, "r1.xml"), k1.Gonderilecek_Dosya);
            Assert.Equal(("1111111111", "alici@example.com"), (k1.alici.VKN, k1.alici.Eposta));
            // The sender comes from settings, not from the list line: SmmmTcKimlikNo as VKN and
            // WebService_SatisEposta as its e-mail.
            Assert.Equal((TC, "smmm@example.com"), (k1.gonderici.VKN, k1.gonderici.Eposta));
            Assert.Null(k1.KayitGuid);
            Assert.Equal("G-2", s.Gonderilecek_Kayitlar[1].KayitGuid);
        }

        [Fact]
        public void Dizinler_liste_yaninda_STD_ve_TC_ilk_8_hanesi_TEMP_acilir_kisa_TC_reddedilir()
        {
            // Constructing the service alone derives both paths and creates the TEMP folder under
            // the TC's first eight digits, beside the list file.
            var s = new dtpESMMMService();
            Assert.Equal(Path.Combine(Dizin, "STD", "eSMM.xsl"), s.ESMM_Dizini_STD_XSLT);
            Assert.Equal(Path.Combine(Dizin, "12345678", "eImza.png"), s.ESMM_Dizini_VergiNo_Imza);
            Assert.True(Directory.Exists(Path.Combine(Dizin, "12345678", "TEMP")));

            // A ten-digit TC is refused at construction. Assert.Throws matches the exact type, so
            // the exception must be System.Exception itself and not a subclass.
            ProgramTanimlar.AlanTanimlar.SmmmTcKimlikNo = "1234567890";
            Assert.Throws<Exception>(() => new EdmESMMMService());
        }

        [Fact]
        public void DTP_TEST_onekli_kullanici_test_adresine_gider_onek_silinir()
        {
            // A TEST_ prefix on the user name selects the test endpoint, and the prefix is
            // stripped from the stored setting during construction, leaving 4840847211.
            ProgramTanimlar.AlanTanimlar.webService_Kullanici = "TEST_4840847211";
            var s = new dtpESMMMService();
            // The SOAP client is a private field; its endpoint host shows which address was
            // chosen.
            var istemci = (ClientBase<Ralvaro.dtpESMMServiceClient.IntegrationServiceSoap>)typeof(dtpESMMMService).GetField("eSMMMService", Ozel).GetValue(s);
            Assert.EndsWith("test.eveelektronik.com.tr", istemci.Endpoint.Address.Uri.Host);
            Assert.Equal("4840847211", ProgramTanimlar.AlanTanimlar.webService_Kullanici);
        }

        [Fact]
        public void Gonderim_hazirligi_guid_ve_xslt_yerlestirir_ozel_xslt_ve_logo_kullanilir_asli_TEMPe_tasinir()
        {
            Directory.CreateDirectory(Path.Combine(Dizin, "STD"));
            Directory.CreateDirectory(Path.Combine(Dizin, "12345678"));
            File.WriteAllText(Path.Combine(Dizin, "STD", "eSMM.xsl"), "STANDART");
            // The per-user stylesheet differs from the standard one, so the result shows which was
            // used. Its two img tags carry the logo and signature markers.
            File.WriteAllText(Path.Combine(Dizin, "12345678", "eSMM.xsl"),
                "<img style=\"display:none\" src=\"SMM_FIRMA_LOGOSU\"/><img style=\"display:Imza\" src=\"SMM_FIRMA_IMZASI\"/>");
            // Bytes 1, 2, 3 are AQID in base64, the value the logo's src is expected to become. No
            // eImza.png exists, so the signature tag is expected hidden, with an empty src.
            File.WriteAllBytes(Path.Combine(Dizin, "STD", "eSMM.png"), new byte[] { 1, 2, 3 });
            Liste("r1.xml;7;1111111111;a@example.com", "r2.xml;9;2222222222;b@example.com;G-2");

            var s = new EdmESMMMService();
            s.On_Hazirliklar_Gonderim();

            var k1 = s.Gonderilecek_Kayitlar[0];
            // The prepared copy is written beside the original with a RALVARO_ prefix and becomes
            // the file to send.
            Assert.Equal(Path.Combine(Dizin, "RALVARO_r1.xml"), k1.Gonderilecek_Dosya);
            // r1 listed no guid, so a new one is made, and it must already be upper case.
            Assert.Equal(k1.KayitGuid.ToUpperInvariant(), k1.KayitGuid);
            var xml = File.ReadAllText(k1.Gonderilecek_Dosya);
            Assert.StartsWith($"<SMM><UUID>{k1.KayitGuid}</UUID><XSLT>", xml);
            // The XSLT element holds the edited per-user stylesheet as UTF-8 bytes in base64.
            var xslt = Encoding.UTF8.GetString(Convert.FromBase64String(xml.Split(new[] { "<XSLT>", "</XSLT>" }, StringSplitOptions.None)[1]));
            Assert.Equal("<img style=\"\" src=\"AQID\"/><img style=\"display:none\" src=\"\"/>", xslt);
            // Gonderilecek_Dosya_Byte must equal the prepared file's bytes exactly.
            Assert.Equal(File.ReadAllBytes(k1.Gonderilecek_Dosya), k1.Gonderilecek_Dosya_Byte);
            Assert.Equal(ESMMMGonderimSonuclari._eMakbuz_Durumu_Gonderilmemis__, k1.GonderimSonucu);
            // The original is moved into the per-user TEMP folder under its own name.
            Assert.False(File.Exists(Path.Combine(Dizin, "r1.xml")));
            Assert.True(File.Exists(Path.Combine(Dizin, "12345678", "TEMP", "r1.xml")));

            // r2's listed guid G-2 is used as given.
            Assert.Contains("<UUID>G-2</UUID>", File.ReadAllText(Path.Combine(Dizin, "RALVARO_r2.xml")));
        }

        [Fact]
        public void Hazir_kopya_varsa_kayit_hatali_sayilir_asli_yerinde_kalir()
        {
            // A RALVARO_ copy left over from before blocks preparation of that receipt. The
            // receipt is marked Hatali, the old copy is not overwritten and the original is not
            // moved.
            TekMakbuz();
            File.WriteAllText(Path.Combine(Dizin, "RALVARO_r1.xml"), "ESKI");

            var s = new EdmESMMMService();
            s.On_Hazirliklar_Gonderim();

            Assert.Equal(ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__, s.Gonderilecek_Kayitlar[0].GonderimSonucu);
            Assert.Equal("ESKI", File.ReadAllText(Path.Combine(Dizin, "RALVARO_r1.xml")));
            Assert.True(File.Exists(Path.Combine(Dizin, "r1.xml")));
        }

        /// <summary>
        /// Runs the job on an STA thread; a modal dialog that opens meanwhile is closed and its
        /// text returned, so the test fails instead of blocking.
        /// </summary>
        private static List<string> EkrandaCalistir(Action is_)
        {
            var diyaloglar = new List<string>();
            Exception hata = null;
            var th = new Thread(() =>
            {
                // A WinForms Timer ticks through this thread's message loop, which a modal
                // dialog's ShowDialog pumps, so Tick runs while the job waits in a dialog. If the
                // job blocks without pumping messages, nothing is closed and Join fails after 60
                // s.
                var zamanlayici = new System.Windows.Forms.Timer { Interval = 200 };
                zamanlayici.Tick += (s, e) =>
                {
                    // ToList takes a snapshot of the modal forms first, because Close can change
                    // OpenForms during the loop.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Records the text of a non-public lbl_uyari Label when the form has one,
                        // and otherwise the form's title.
                        diyaloglar.Add((f.GetType().GetField("lbl_uyari", Ozel)?.GetValue(f) as Label)?.Text ?? f.Text);
                        f.Close();
                    }
                };
                zamanlayici.Start();
                try { is_(); }
                catch (Exception ex) { hata = ex; }
                finally { zamanlayici.Dispose(); }
            });
            // WinForms forms require a single-threaded apartment.
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            Assert.True(th.Join(TimeSpan.FromSeconds(60)), "UI iş parçacığı bitmedi");
            // The job's exception is rethrown on the test thread, wrapped as the inner exception,
            // so the test reports it.
            if (hata != null) throw new Exception("UI hatası", hata);
            return diyaloglar;
        }

        /// <summary>
        /// Answers each SOAP request on a loopback port with the next body, in order, and gives
        /// back the request envelopes that came.
        /// </summary>
        private static List<string> SoapSunucu(Action<EndpointAddress> cagri, params string[] govdeler)
        {
            // The port is chosen in 20000 to 39999; a clash with a port in use makes Start throw.
            var port = 20000 + new Random().Next(20000);
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add($"http://127.0.0.1:{port}/");
            dinleyici.Start();
            try
            {
                var istekler = new List<string>();
                var sunucu = Task.Run(() =>
                {
                    // One GetContext per body. If the service makes fewer calls, the task stays
                    // blocked; Wait's result is not checked here, so after 10 s the test goes on
                    // and closing the listener ends the wait.
                    foreach (var govde in govdeler)
                    {
                        var ctx = dinleyici.GetContext();
                        using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) istekler.Add(sr.ReadToEnd());
                        var b = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + govde + "</s:Body></s:Envelope>");
                        ctx.Response.ContentType = "text/xml; charset=utf-8";
                        // A fault body is sent with status 500, as SOAP 1.1 faults are, so the WCF
                        // client raises a FaultException rather than reading it as a reply.
                        if (govde.StartsWith("<s:Fault")) ctx.Response.StatusCode = 500;
                        // Mono's WCF client at times waits forever for an answer on a kept-alive connection.
                        ctx.Response.KeepAlive = false;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                });
                // The caller gets only the address and builds its clients on it, so every client
                // in one test shares this listener and its order of replies.
                cagri(new EndpointAddress($"http://127.0.0.1:{port}/"));
                sunucu.Wait(10000);
                return istekler;
            }
            finally { dinleyici.Close(); }
        }

        /// <summary>
        /// LISTEMK.TXT is read from Dizin, the folder of the list file.
        /// </summary>
        private string[] LISTEMK() => File.ReadAllLines(Path.Combine(Dizin, "LISTEMK.TXT"));

        [Fact]
        public void EDM_kontrol_oturum_acip_durumu_LISTEMK_satirina_yazar()
        {
            Liste("r1.xml;7;1111111111;a@example.com;G-1", "r2.xml;8;2222222222;b@example.com;G-2");
            List<string> diyaloglar = null;
            // Replies in call order: login, a status for each receipt, a fault for r2's PDF fetch,
            // then logout. r1 is still processing, so its PDF is not requested.
            var istekler = SoapSunucu(adres => diyaloglar = EkrandaCalistir(() =>
            {
                var s = new EdmESMMMService();
                typeof(EdmESMMMService).GetField("Service", Ozel).SetValue(s, new Ralvaro.edmESMMMService.ESmmEDMPortClient(new BasicHttpBinding(), adres));
                s.MakbuzKontrolEt();
            }),
                "<LoginResponse xmlns=\"http://tempuri.org/\"><SESSION_ID>S-1</SESSION_ID></LoginResponse>",
                "<GetSMMStatusResponse xmlns=\"http://tempuri.org/\"><SMM_STATUS><STATUS>PACKAGE - PROCESSING</STATUS></SMM_STATUS></GetSMMStatusResponse>",
                "<GetSMMStatusResponse xmlns=\"http://tempuri.org/\"><SMM_STATUS><STATUS>SEND - SUCCEED</STATUS></SMM_STATUS></GetSMMStatusResponse>",
                Hata("PDF hazır değil"),
                "<LogoutResponse xmlns=\"http://tempuri.org/\"/>");

            // Only the PDF's fault is shown.
            Assert.Equal(new[] { "PDF hazır değil" }, diyaloglar);
            // Index 1 is r1's status request; it carries r1's guid and the session id from the
            // login reply.
            Assert.Contains("LoginRequest", istekler[0]);
            Assert.Contains("G-1", istekler[1]);
            Assert.Contains(">S-1<", istekler[1]);
            Assert.Contains("LogoutRequest", istekler[4]);
            // An accepted receipt stays accepted when only its PDF cannot be fetched.
            Assert.Equal(new[] { "r1.xml;7;G-1;11;", "r2.xml;8;G-2;99;" }, LISTEMK());
        }

        [Fact]
        public void DTP_kontrol_bilet_alip_guid_ile_sorar_onayliyi_PDF_ile_LISTEMK_satirina_yazar()
        {
            Liste("r1.xml;7;1111111111;a@example.com;G-1");
            List<string> diyaloglar = null;
            // Replies in call order: token, ticket, the state check for G-1, then the voucher
            // fetch, whose ReturnValue is the base64 of %PDF. Both clients share the address, so
            // the server need not tell them apart.
            var istekler = SoapSunucu(adres => diyaloglar = EkrandaCalistir(() =>
            {
                var s = new dtpESMMMService();
                typeof(dtpESMMMService).GetField("eSMMMService", Ozel).SetValue(s, new Ralvaro.dtpESMMServiceClient.IntegrationServiceSoapClient(new BasicHttpBinding(), adres));
                typeof(dtpESMMMService).GetField("eFaturaService", Ozel).SetValue(s, new Ralvaro.pelteRelClient.IntegrationServiceSoapClient(new BasicHttpBinding(), adres));
                s.MakbuzKontrolEt();
            }),
                "<GetFormsAuthenticationTokenResponse xmlns=\"http://tempuri.org/\"><GetFormsAuthenticationTokenResult>T-1</GetFormsAuthenticationTokenResult></GetFormsAuthenticationTokenResponse>",
                "<GetFormsAuthenticationTicketResponse xmlns=\"http://tempuri.org/\"><GetFormsAuthenticationTicketResult>T-2</GetFormsAuthenticationTicketResult></GetFormsAuthenticationTicketResponse>",
                "<CheckESeVoucherStateResponse xmlns=\"http://tempuri.org/\"><CheckESeVoucherStateResult><ServiceResult>Success</ServiceResult><SeVoucherId>SMM-1</SeVoucherId>" +
                "<StatusCode>1</StatusCode><ErrorCode>0</ErrorCode><HasCancelSeVoucher>false</HasCancelSeVoucher><CancelStatusCode>0</CancelStatusCode>" +
                "</CheckESeVoucherStateResult></CheckESeVoucherStateResponse>",
                "<GetSeVoucherResponse xmlns=\"http://tempuri.org/\"><GetSeVoucherResult><ServiceResult>Success</ServiceResult><ReturnValue>JVBERg==</ReturnValue>" +
                "<StatusCode>1</StatusCode><ErrorCode>0</ErrorCode><CollectedAmount>0</CollectedAmount><TotalAmount>0</TotalAmount></GetSeVoucherResult></GetSeVoucherResponse>");

            // No dialog opens when every call succeeds.
            Assert.Empty(diyaloglar);
            // Index 2 is the state check. It sends the first reply's T-1, not the ticket, along
            // with the guid and the value UUID.
            Assert.Contains(">T-1<", istekler[2]);
            Assert.Contains(">G-1<", istekler[2]);
            Assert.Contains(">UUID<", istekler[2]);
            // The fetch asks for the PDF, and the decoded bytes are written as r1.PDF beside
            // r1.xml.
            Assert.Contains(">PDF<", istekler[3]);
            Assert.Equal("%PDF", File.ReadAllText(Path.Combine(Dizin, "r1.PDF")));
            // An accepted receipt, one with a voucher id, is written as approved.
            Assert.Equal(new[] { "r1.xml;7;G-1;99;" }, LISTEMK());
        }

        /// <summary>
        /// Builds a SOAP 1.1 fault body with a client fault code and the given message; SoapSunucu
        /// sends it with status 500.
        /// </summary>
        private static string Hata(string mesaj) => $"<s:Fault><faultcode>s:Client</faultcode><faultstring>{mesaj}</faultstring></s:Fault>";

        /// <summary>The send writes a refused receipt's two-line message on its one LISTEMK line.</summary>
        [Fact]
        public void EDM_gonderim_mukerrer_belge_mesaji_LISTEMK_satirinda_tek_satir()
        {
            TekMakbuz();
            List<string> diyaloglar = null;
            // Replies: login, a counter showing 500 left, a fault for the send itself, then
            // logout.
            SoapSunucu(adres => diyaloglar = EkrandaCalistir(() =>
            {
                var s = new EdmESMMMService();
                typeof(EdmESMMMService).GetField("Service", Ozel).SetValue(s, new Ralvaro.edmESMMMService.ESmmEDMPortClient(new BasicHttpBinding(), adres));
                s.MakbuzGonder();
            }),
                "<LoginResponse xmlns=\"http://tempuri.org/\"><SESSION_ID>S-1</SESSION_ID></LoginResponse>",
                "<CheckCounterResponse xmlns=\"http://tempuri.org/\"><COUNTER_LEFT>500</COUNTER_LEFT></CheckCounterResponse>",
                Hata("Daha önce gönderdiğiniz belge numarası"),
                "<LogoutResponse xmlns=\"http://tempuri.org/\"/>");

            Assert.Single(diyaloglar);
            // The line names the prepared RALVARO_ copy, with --- for the guid and code 20. The
            // portal's duplicate-number fault is turned into a one-line message that names the
            // file.
            Assert.Equal(new[] { "RALVARO_r1.xml;7;---;20;RALVARO_r1.xml Belge Numarası daha önceden gönderilmiş." }, LISTEMK());
        }

        [Fact]
        public void DTP_gonderim_servis_hatasi_LISTEMK_satirinda_tek_satir()
        {
            TekMakbuz();
            List<string> diyaloglar = null;
            // Replies: token, ticket, contour info with NetAmount 500, then a send result whose
            // ServiceResult is Error. That last one is an ordinary reply with status 200, not a
            // fault.
            SoapSunucu(adres => diyaloglar = EkrandaCalistir(() =>
            {
                var s = new dtpESMMMService();
                typeof(dtpESMMMService).GetField("eSMMMService", Ozel).SetValue(s, new Ralvaro.dtpESMMServiceClient.IntegrationServiceSoapClient(new BasicHttpBinding(), adres));
                typeof(dtpESMMMService).GetField("eFaturaService", Ozel).SetValue(s, new Ralvaro.pelteRelClient.IntegrationServiceSoapClient(new BasicHttpBinding(), adres));
                s.MakbuzGonder();
            }),
                "<GetFormsAuthenticationTokenResponse xmlns=\"http://tempuri.org/\"><GetFormsAuthenticationTokenResult>T-1</GetFormsAuthenticationTokenResult></GetFormsAuthenticationTokenResponse>",
                "<GetFormsAuthenticationTicketResponse xmlns=\"http://tempuri.org/\"><GetFormsAuthenticationTicketResult>T-2</GetFormsAuthenticationTicketResult></GetFormsAuthenticationTicketResponse>",
                "<PartnerAndCorporateContourInfoResponse xmlns=\"http://tempuri.org/\"><PartnerAndCorporateContourInfoResult><ServiceResult>Success</ServiceResult>" +
                "<ContourInfos><ContourInfo><NetAmount>500</NetAmount></ContourInfo></ContourInfos></PartnerAndCorporateContourInfoResult></PartnerAndCorporateContourInfoResponse>",
                "<SendSeVoucherDataResponse xmlns=\"http://tempuri.org/\"><SendSeVoucherDataResult><ServiceResult>Error</ServiceResult>" +
                "<ServiceResultDescription>Alıcı bulunamadı</ServiceResultDescription><ErrorCode>3</ErrorCode><SeVouchersCount>0</SeVouchersCount><RecordId>0</RecordId>" +
                "</SendSeVoucherDataResult></SendSeVoucherDataResponse>");

            Assert.Single(diyaloglar);
            // The service's description is appended after a fixed prefix, on the same line.
            Assert.Equal(new[] { "RALVARO_r1.xml;7;---;20;Bir Hata ile karşılaşıldı... Alıcı bulunamadı" }, LISTEMK());
        }
    }
}
