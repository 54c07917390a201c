/*
 * Sends, checks and displays e-SMMM receipts through a SOAP client for a remote e-receipt web
 * service, and extends SMMMBase, which supplies the record list and folder paths. Every call
 * carries one shared request header: Login stores the session ID in it, so Login must run before
 * any other service call, and Logout ends that session. MakbuzGonder uploads each prepared record
 * and polls its status, and MakbuzKontrolEt polls the records read from the list. Both write every
 * record's outcome to a semicolon-separated list file. MakbuzGoruntule opens one receipt, either
 * as a downloaded PDF or as HTML rendered locally with an XSLT.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using Ralvaro.edmESMMMService;
using Ralvaro.Classes.ESMMM.Core;
using Ralvaro.Forms;

namespace Ralvaro.Classes.ESMMM
{
    public class EdmESMMMService : SMMMBase
    {
        /// <summary>
        /// SOAP client built once in the constructor and used for every request this instance
        /// makes.
        /// </summary>
        private readonly ESmmEDMPortClient Service;
        /// <summary>
        /// Backing header object shared by all requests. Login writes SESSION_ID into it, so every
        /// later request carries the session.
        /// </summary>
        private REQUEST_HEADERType _requestHeader;

        /// <summary>
        /// Each read stamps ACTION_DATE with the current time and hands out the same header object,
        /// so each request goes out with a fresh action date. A change made through this property,
        /// such as setting SESSION_ID, stays on the object for all later requests.
        /// </summary>
        private REQUEST_HEADERType RequestHeader
        {
            get
            {
                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
            set => _requestHeader = value;
        }

        /// <summary>
        /// Creates the client for a fixed endpoint with the base class's HTTP binding. It also
        /// builds the header once, so CLIENT_TXN_ID stays the same GUID for every request from this
        /// instance.
        /// </summary>
        public EdmESMMMService()
        {
            var Adres = new EndpointAddress("https://portal2.edmbilisim.com.tr/EFaturaEDM/ESmmEDM.svc");
            Service =
                new ESmmEDMPortClient(
                    GetHttpBinding(),
                    Adres);

            RequestHeader = new REQUEST_HEADERType
            {
                ACTION_DATESpecified = true,
                APPLICATION_NAME = "Ralvaro DOS",
                CHANNEL_NAME = "Ornek Yazilim Ticaret Limited Şirketi",
                HOSTNAME = "www.vendor.example",
                REASON = "e-SMMM Gönderimi",
                COMPRESSED = "N",
                CLIENT_TXN_ID = Guid.NewGuid().ToString()
            };

        }

        /// <summary>
        /// Returns the number of credits left on the account. It needs a session, so Login must
        /// have run. Any failure is rethrown as a plain Exception whose text starts with a Turkish
        /// notice and ends with the original message.
        /// </summary>
        public override int KonturSorgula()
        {
            try
            {
                return Service.CheckCounter(new CheckCounterRequest
                {
                    REQUEST_HEADER = RequestHeader
                }).COUNTER_LEFT;
            }
            catch (Exception exp)
            {
                throw new Exception("Kontor sorgulanamadı\n" + exp.Message);
            }
        }

        /// <summary>
        /// Uploads one record's prepared XML bytes as a single SMM with content type XML. Sender
        /// and receiver are given both in the SMM header and in the request, and the record's send
        /// date fills all three date fields. Service errors are not caught here; they reach the
        /// per-record catch in MakbuzGonder.
        /// </summary>
        private void KayitlariGonder(eSMMMKayit Kayit)
        {

            var Makbuz = new SMM
            {
                HEADER =
                        new SMMHEADER
                        {
                            SENDER = Kayit.gonderici.VKN,
                            FROM = Kayit.gonderici.Eposta,
                            RECEIVER = Kayit.alici.VKN,
                            TO = Kayit.alici.Eposta,
                            SMM_DATE = Kayit.Gonderim_Tarihi,
                            EARCHIVE_REPORT_SENDDATE = Kayit.Gonderim_Tarihi,
                            CANCEL_EARCHIVE_REPORT_SENDDATE = Kayit.Gonderim_Tarihi,
                        },
                CONTENT = new base64Binary()
                {
                    Value = Kayit.Gonderilecek_Dosya_Byte,
                    contentType = "application/xml"
                }
            };

            SendSMMRequest sendSMMRequest = new SendSMMRequest
            {
                REQUEST_HEADER = RequestHeader,
                SENDER = new SendSMMRequestSENDER
                {
                    alias = Kayit.gonderici.Eposta,
                    vkn = Kayit.gonderici.VKN
                },
                RECEIVER = new SendSMMRequestRECEIVER
                {
                    alias = Kayit.alici.Eposta,
                    vkn = Kayit.alici.VKN
                },
                SMM = new[]
                {
                    Makbuz
                },
                SMM_CONTENT_TYPE = SMM_CONTENT_TYPE.XML
            };

            var response = Service.SendSMM(sendSMMRequest);
        }

        /// <summary>
        /// Asks the service for the status of the record identified by KayitGuid and maps the
        /// status text onto GonderimSonucu. A status text outside the six listed leaves
        /// GonderimSonucu unchanged.
        /// </summary>
        private void ESMMM_Gonderim_Kontrolu(eSMMMKayit Kayit)
        {
            try
            {
                var response = Service.GetSMMStatus(new GetSMMStatusRequest
                {
                    REQUEST_HEADER = RequestHeader,
                    SMM = new SMM()
                    {
                        UUID = Kayit.KayitGuid
                    }
                });

                var Durum = response.SMM_STATUS.STATUS;
                // Comparisons are exact and case-sensitive, so a status with different spacing or
                // casing matches none of these branches.
                if (Durum == "LOAD - SUCCEED")
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Gonderilmis__;
                else if (Durum == "PACKAGE - PROCESSING")
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Cevap_Bekleniyor__;
                else if (Durum == "SUSCEDY")
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                else if (Durum == "SUSCEDV")
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_RedEdilmis__;
                else if (Durum == "CANCELLED - SUCCEED")
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_IptalEdilmis__;
                else if (Durum == "SEND - SUCCEED")
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Onaylanmis__;


                // Only an approved record gets its PDF downloaded, saved beside the source file
                // with the same name. For example, C:\e\A1.xml gives C:\e\A1.PDF.
                if (Kayit.GonderimSonucu == ESMMMGonderimSonuclari._eMakbuz_Durumu_Onaylanmis__)
                    ESMMM_Makbuz_Indir(
                        Path.Combine(Path.GetDirectoryName(Kayit.Gonderilecek_Dosya),
                            Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya) + ".PDF"), Kayit.KayitGuid);
            }
            catch (Exception e)
            {
                // Exceptions do not leave this method: any failure, including one from the status
                // call, marks the record as an error, keeps the message in Sonuc and logs it.
                Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                Kayit.Sonuc = e.Message;
                eMetods.Logla(e.Message, "Gonderin_Kayit_Kontrolu", true);
            }
        }

        /// <summary>
        /// Downloads the receipt with the given UUID as a PDF and writes it to Kayit_Yolu,
        /// overwriting any file there. If the result is empty nothing is written. Errors are logged
        /// and not rethrown, so callers must check whether the file exists.
        /// </summary>
        private void ESMMM_Makbuz_Indir(string Kayit_Yolu, string Guid)
        {
            GetSMMRequest getSMMRequest = new GetSMMRequest
            {
                REQUEST_HEADER = RequestHeader,
                SMM_SEARCH_KEY = new GetSMMRequestSMM_SEARCH_KEY
                {
                    UUID = Guid
                },
                SMM_CONTENT_TYPE = SMM_CONTENT_TYPE.PDF
            };

            try
            {
                var result = Service.GetSMM(getSMMRequest);
                if (result.Length > 0)
                {
                    // Only the first returned SMM is used.
                    var Listem = result[0];
                    byte[] PDFByte = Listem.CONTENT.Value;
                    if (PDFByte.Length <= 0)
                        throw new Exception("PDF Dosyası yok..");

                    File.WriteAllBytes(Kayit_Yolu, PDFByte);
                }
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "PDF", true);
            }

        }

        /// <summary>
        /// Opens a session using the stored web service user name and password. The session ID goes
        /// into the shared header for all later requests.
        /// </summary>
        public override void Login()
        {
            var response = Service.Login(new LoginRequest
            {
                USER_NAME = ProgramTanimlar.AlanTanimlar.webService_Kullanici,
                PASSWORD = ProgramTanimlar.AlanTanimlar.WebService_Parola,
                REQUEST_HEADER = RequestHeader
            });

            RequestHeader.SESSION_ID = response.SESSION_ID;
            // An empty or null session ID is treated as a failed login, which stops the caller
            // before any further calls are made.
            if (string.IsNullOrEmpty(RequestHeader.SESSION_ID))
                throw new Exception("Şifre bilgileri hatalı olabilir. \nOturum kodu alınamadı...");
        }

        /// <summary>
        /// Ends the session held in the shared header.
        /// </summary>
        public override void Logout()
        {
            Service.Logout(new LogoutRequest
            {
                REQUEST_HEADER = RequestHeader
            });
        }

        /// <summary>
        /// Full send run: log in, warn when 100 or fewer credits remain, let the base class prepare
        /// records, then upload and check each one. Finally it writes the list file and logs out.
        /// Any exception that reaches the outer catch closes the progress screen and is logged; it
        /// is not rethrown.
        /// </summary>
        public override void MakbuzGonder()
        {
            cGecisScreen gcs = new cGecisScreen();
            try
            {
                gcs.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");
                // Lets the progress screen repaint, because all work runs on the UI thread.
                Application.DoEvents();

                Login();
                var KonturSayisi = KonturSorgula();

                if (KonturSayisi <= 100)
                {
                    oDialog.Goster($"Kalan kontür sayınız: '{KonturSayisi}'", "Dikkat", MessageBoxButtons.OK, false);
                }

                // Gonderilecek_Kayitlar is read after this call. Records it has already marked as
                // errors are skipped by the first loop.
                On_Hazirliklar_Gonderim();

                if (Gonderilecek_Kayitlar.Count > 0)
                {
                    // First pass: each record is uploaded, marked as waiting, and checked once
                    // after a 500 ms pause. A record whose status is still processing stays
                    // waiting for the second pass.
                    foreach (var Kayit in Gonderilecek_Kayitlar.Where(s => s.GonderimSonucu != ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__))
                    {
                        try
                        {
                            gcs.IcerikDegistir($"Kayıt Gönderiliyor...\n{Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya)}", "Bekleyiniz");
                            Application.DoEvents();

                            KayitlariGonder(Kayit);

                            // Set before the check so that a record keeps the waiting state when
                            // the service returns an unrecognized status.
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Cevap_Bekleniyor__;

                            System.Threading.Thread.Sleep(500);

                            ESMMM_Gonderim_Kontrolu(Kayit);
                        }
                        catch (Exception exp)
                        {
                            var mesaj = exp.Message;
                            // A rejection whose text contains the duplicate-number phrase is
                            // replaced with a shorter message naming the file.
                            if (eMetods.In(exp.Message,
                                new[]
                                {
                                    "Daha önce gönderdiğiniz"
                                }
                            ))
                            {
                                mesaj =
                                    $"{Path.GetFileName(Kayit.Gonderilecek_Dosya)}\nBelge Numarası daha önceden gönderilmiş.";
                            }

                            // Any upload failure gives the record the fixed GUID "---", a modal
                            // warning and an error state.
                            Kayit.KayitGuid = "---";
                            oDialog.Goster(mesaj, "Dikkat", MessageBoxButtons.OK, false);
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                            Kayit.Sonuc = mesaj;

                            // The failed source file is moved into the temp folder so that a later
                            // run does not pick it up. An earlier copy with the same name in that
                            // folder is deleted first, because File.Move does not overwrite.
                            if (Kayit.GonderimSonucu == ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__ &&
                                !string.IsNullOrEmpty(ESMM_Dizini_VergiNo_TEMP) &&
                                File.Exists(Kayit.Gonderilecek_Dosya))
                            {
                                var Temp = Path.Combine(ESMM_Dizini_VergiNo_TEMP,
                                    Path.GetFileName(Kayit.Gonderilecek_Dosya));
                                if (File.Exists(Temp))
                                    File.Delete(Temp);

                                File.Move(Kayit.Gonderilecek_Dosya, Temp);
                            }

                            eMetods.Logla(exp.Message, "", false);
                        }

                        // A short pause between records spaces out the requests.
                        System.Threading.Thread.Sleep(300);
                    }

                    // Second pass: records still waiting after the first check are polled once
                    // more. Records that stay waiting keep that state in the list file.
                    foreach (var Kayit in Gonderilecek_Kayitlar.Where(s =>
                        s.GonderimSonucu == ESMMMGonderimSonuclari._eMakbuz_Durumu_Cevap_Bekleniyor__))
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(500);
                            Application.DoEvents();

                            gcs.IcerikDegistir($"Gönderilen kayıtlar kontrol ediliyor....\n{Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya)}", "Bekleyiniz");
                            ESMMM_Gonderim_Kontrolu(Kayit);
                        }
                        catch (Exception exp)
                        {
                            var mesaj = exp.Message;
                            Kayit.KayitGuid = null;
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                            Kayit.Sonuc = mesaj;

                            eMetods.Logla(exp.Message, "Hatalı", true);
                        }

                        System.Threading.Thread.Sleep(300);
                    }

                    // The list file's path is the configured XML path with its file-name stem
                    // replaced by LISTEMK. For example, C:\d\LISTE.xml becomes C:\d\LISTEMK.xml.
                    var Dosya = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi.Replace(
                        Path.GetFileNameWithoutExtension(ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi),
                        "LISTEMK");
                    // The file is deleted first and then appended to one record at a time, so it
                    // holds only this run's records.
                    if (File.Exists(Dosya))
                    {
                        File.Delete(Dosya);
                    }

                    Gonderilecek_Kayitlar.ForEach(s =>
                    {
                        using (var Writer = new StreamWriter(Dosya, true))
                        {
                            // Each line has the form file;index;guid;numeric result;message and is
                            // read by the calling program. Newlines in the message are replaced
                            // with spaces so that each record stays on a single line.
                            Writer.WriteLine(
                                $"{Path.GetFileName(s.Gonderilecek_Dosya)};{s.RalvaroIndex};{s.KayitGuid};{Convert.ToInt32(s.GonderimSonucu)};{s.Sonuc?.Replace('\n', ' ')}");
                            // Already closed by the using block; this has no further effect.
                            Writer.Close();
                        }
                    });

                    // Only reached when there were records to send.
                    Logout();
                }

                gcs.EkraniKapat();

            }
            catch (Exception exp)
            {
                gcs.EkraniKapat();
                eMetods.Logla(exp.Message, exp.Message, true);
            }

        }

        /// <summary>
        /// Shows the first record from the list file. With no GUID, the receipt is rendered locally
        /// from the XML as an .htm file. With a GUID, the PDF is downloaded within a short session.
        /// Either way the result is opened with its default program, or a warning is shown if no
        /// file was produced.
        /// </summary>
        public override void MakbuzGoruntule()
        {
            cGecisScreen gcs = new cGecisScreen();
            try
            {
                gcs.IcerikDegistir("Makbuz görüntülenmek için hazırlanıyor", "Bekleyiniz");
                Application.DoEvents();

                ESMMM_Liste_Iceriklerini_Oku();

                if (Gonderilecek_Kayitlar.Count > 0)
                {
                    var Kayit = Gonderilecek_Kayitlar.First();

                    var Cikti = Path.Combine(Path.GetDirectoryName(Kayit.Gonderilecek_Dosya),
                        Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya));

                    // A record without a GUID has not been sent, so there is no PDF on the service
                    // and the view is built locally instead.
                    if (string.IsNullOrEmpty(Kayit.KayitGuid))
                    {
                        //PDF olmadan...HTM oluştur.
                        XDocument xmlDocument = XDocument.Load(Kayit.Gonderilecek_Dosya);
                        var xslt = new XslCompiledTransform();
                        string XSLT = string.Empty;

                        // The XSLT for the tax number takes priority over the standard one. If
                        // neither exists, the view cannot be built and the outer catch logs the
                        // error.
                        if (File.Exists(ESMM_Dizini_VergiNo_XSLT))
                            XSLT = File.ReadAllText(ESMM_Dizini_VergiNo_XSLT);
                        else if (File.Exists(ESMM_Dizini_STD_XSLT))
                            XSLT = File.ReadAllText(ESMM_Dizini_STD_XSLT);
                        else
                            throw new Exception($"{ESMM_Dizini_STD_XSLT}\n XSLT'ler mevcut değil...");

                        string Logo = string.Empty;

                        // The logo follows the same rule: the tax-number version first, then the
                        // standard one. It is embedded as Base64 in place of the SMM_FIRMA_LOGOSU
                        // placeholder.
                        if (File.Exists(ESMM_Dizini_VergiNo_Logo))
                            Logo = eSMMMFileToBase64(ESMM_Dizini_VergiNo_Logo);
                        else if (File.Exists(ESMM_Dizini_STD_Logo))
                            Logo = eSMMMFileToBase64(ESMM_Dizini_STD_Logo);

                        // The logo is hidden by default through a display:none style, which is
                        // removed only when a logo was found. This also removes every other
                        // display:none in the stylesheet.
                        if (!string.IsNullOrEmpty(Logo))
                            XSLT = XSLT.Replace("display:none", "");

                        XSLT = XSLT.Replace("SMM_FIRMA_LOGOSU", Logo);

                        var Imza = eSMMMFileToBase64(ESMM_Dizini_VergiNo_Imza);
                        // The signature's display:Imza marker becomes display:none when no
                        // signature image is available, which hides its block.
                        if (string.IsNullOrEmpty(Imza))
                            XSLT = XSLT.Replace("display:Imza", "display:none");
                        else
                            XSLT = XSLT.Replace("display:Imza", "");

                        XSLT = XSLT.Replace("SMM_FIRMA_IMZASI", Imza);

                        XmlTextReader xmlReader = new XmlTextReader(new StringReader(XSLT));
                        // With no resolver, the stylesheet cannot load external documents or
                        // entities while it is being read.
                        xmlReader.XmlResolver = null;
                        xslt.Load(xmlReader);

                        using (XmlWriter writer = xmlDocument.CreateWriter())
                        {
                            Cikti += ".htm";
                            // The transform reads the source XML file directly and writes the HTML
                            // to Cikti, which now has the .htm extension added.
                            xslt.Transform(Kayit.Gonderilecek_Dosya, Cikti);
                            writer.Close();
                        }
                    }
                    else
                    {
                        // Downloading needs its own session because this view does not otherwise
                        // log in.
                        Login();
                        Cikti += ".pdf";
                        ESMMM_Makbuz_Indir(Cikti, Kayit.KayitGuid);
                        Logout();
                    }

                    // ESMMM_Makbuz_Indir only logs its errors, so whether the file exists is the
                    // only sign that the download worked.
                    if (File.Exists(Cikti))
                    {
                        System.Diagnostics.Process.Start(Cikti);
                    }
                    else
                    {
                        oDialog.Goster("Makbuz indirilemedi...", "Dikkat", MessageBoxButtons.OK, false);
                    }

                }

                gcs.EkraniKapat();

            }
            catch (Exception exp)
            {
                gcs.EkraniKapat();
                eMetods.Logla(exp.Message, exp.Message, true);
            }

        }

        /// <summary>
        /// Re-checks the status of every record read from the list file and saves approved PDFs. It
        /// then rewrites the LISTEMK list file in the same format as MakbuzGonder, and logs out.
        /// </summary>
        public override void MakbuzKontrolEt()
        {
            cGecisScreen gcs = new cGecisScreen();
            try
            {
                gcs.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");
                Application.DoEvents();

                ESMMM_Liste_Iceriklerini_Oku();

                if (Gonderilecek_Kayitlar.Count > 0)
                {
                    // GetSMMStatus and GetSMM need a session, and this run has not logged in yet.
                    Login();
                    foreach (var Kayit in Gonderilecek_Kayitlar)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(500);
                            Application.DoEvents();

                            gcs.IcerikDegistir($"Gönderilen kayıtlar kontrol ediliyor....\n{Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya)}", "Bekleyiniz");

                            ESMMM_Gonderim_Kontrolu(Kayit);
                        }
                        catch (Exception exp)
                        {
                            var mesaj = exp.Message;
                            // A failed check clears the GUID, so a later MakbuzGoruntule call
                            // renders this record locally instead of downloading it.
                            Kayit.KayitGuid = null;
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                            Kayit.Sonuc = mesaj;

                            eMetods.Logla(exp.Message, "Hatalı", true);
                        }

                        System.Threading.Thread.Sleep(300);
                    }

                    var Dosya = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi.Replace(
                        Path.GetFileNameWithoutExtension(ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi),
                        "LISTEMK");
                    if (File.Exists(Dosya))
                    {
                        File.Delete(Dosya);
                    }

                    // Same delete-then-append list file as in MakbuzGonder. One line is written
                    // per record, in list order.
                    Gonderilecek_Kayitlar.ForEach(s =>
                    {
                        using (var Writer = new StreamWriter(Dosya, true))
                        {
                            Writer.WriteLine(
                                $"{Path.GetFileName(s.Gonderilecek_Dosya)};{s.RalvaroIndex};{s.KayitGuid};{Convert.ToInt32(s.GonderimSonucu)};{s.Sonuc?.Replace('\n', ' ')}");
                            Writer.Close();
                        }
                    });

                    Logout();
                }

                gcs.EkraniKapat();

            }
            catch (Exception exp)
            {
                gcs.EkraniKapat();
                eMetods.Logla(exp.Message, exp.Message, true);
            }

        }

    }
}
