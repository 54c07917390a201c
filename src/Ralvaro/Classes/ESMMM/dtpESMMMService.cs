/*
 * Sends, re-checks and shows e-SMM receipts through two SOAP clients: one for receipt sending,
 * state and PDF download, the other only for the credit balance query. Login fills two cached
 * tickets that every service call passes, and Logout only clears them. MakbuzGonder and
 * MakbuzKontrolEt walk the shared Gonderilecek_Kayitlar list, update each record's GonderimSonucu,
 * KayitGuid and Sonuc, and then rewrite a LISTEMK summary file from that list. MakbuzGoruntule
 * takes the first listed record and either renders its XML to HTML with an XSLT or downloads its
 * PDF, then opens the result.
 */
using Ralvaro.Classes.ESMMM.Core;
using Ralvaro.Classes.SOAP;
using Ralvaro.dtpESMMServiceClient;
using Ralvaro.Forms;
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using File = System.IO.File;

namespace Ralvaro.Classes.ESMMM
{
    public class dtpESMMMService : SMMMBase
    {
        #region Değişkenler
        /// <summary>
        /// Client for the receipt service; SendSeVoucherData, CheckESeVoucherState and GetSeVoucher
        /// all go through it with eSMMMTicket.
        /// </summary>
        private readonly IntegrationServiceSoapClient eSMMMService;
        /// <summary>
        /// Client used by Login for eFATTicket and by KonturSorgula for the credit balance.
        /// </summary>
        private readonly pelteRelClient.IntegrationServiceSoapClient eFaturaService;
        /// <summary>
        /// Both tickets stay null or empty until Login fills them, and Login skips any that are
        /// already set, so one login serves many calls until Logout clears them.
        /// </summary>
        private string eSMMMTicket { get; set; }
        private string eFATTicket { get; set; }
        #endregion
        #region Contractörlar
        /// <summary>
        /// The endpoints are chosen once here; changing the user setting afterwards does not move
        /// an existing instance to other hosts.
        /// </summary>
        public dtpESMMMService() : base()
        {
            #region Servis Tanımları

            var eFatService = "https://integrationservicewithoutmtom.digitalplanet.com.tr/IntegrationService.asmx";
            var eSMMMUrl = "https://netsevoucherintegrationservicewithoutmtom.digitalplanet.com.tr/IntegrationService.asmx";
            // When the check on the configured user name against "TEST_" passes, both clients
            // point at the test hosts instead of the default ones.
            if (eMetods.In(ProgramTanimlar.AlanTanimlar.webService_Kullanici, new[] { "TEST_" }))
            {
                eSMMMUrl = "https://netsevoucherintegrationservicewithoutmtomtest.eveelektronik.com.tr/IntegrationService.asmx?wsdl";
                eFatService = "https://integrationservicewithoutmtomtest.eveelektronik.com.tr/IntegrationService.asmx";
                // Replace removes every "TEST_" from the shared setting, so Login, the balance
                // query and the send call all use the name without it.
                ProgramTanimlar.AlanTanimlar.webService_Kullanici = ProgramTanimlar.AlanTanimlar.webService_Kullanici.Replace("TEST_", "");
            }
            // The two clients get separate bindings from GetHttpsBinding with the same argument
            // and differ only in their endpoint addresses.
            var endPoint = new System.ServiceModel.EndpointAddress(eSMMMUrl);
            eSMMMService = new IntegrationServiceSoapClient(GetHttpsBinding(false), endPoint);

            endPoint = new System.ServiceModel.EndpointAddress(eFatService);
            eFaturaService = new pelteRelClient.IntegrationServiceSoapClient(GetHttpsBinding(false), endPoint);

            #endregion
        }
        #endregion

        #region Metodlar
        /// <summary>
        /// Returns the NetAmount of the first contour entry as an int, or -1 after a warning dialog
        /// when the success result holds no entries, or 0 when the service returns null. Example: a
        /// Success result with one entry whose NetAmount is 250 returns 250. Any failure, including
        /// a non-success result, is rethrown with a prefix, so callers see one exception type with
        /// stacked messages.
        /// </summary>
        public override int KonturSorgula()
        {
            try
            {
                // The query needs eFATTicket; Login only fetches tickets that are missing, so
                // calling it again here is cheap after MakbuzGonder has logged in.
                Login();
                var Sonuc = 0;
                pelteRelClient.ContourInfoListResult result = eFaturaService.PartnerAndCorporateContourInfo(eFATTicket, "", ProgramTanimlar.AlanTanimlar.webService_Kullanici, null);
                if (result != null)
                {
                    if (result != null && result.ServiceResult == pelteRelClient.Result.Success)
                    {
                        if (result.ContourInfos?.Length > 0)
                        {
                            Sonuc = Convert.ToInt32(result?.ContourInfos?.FirstOrDefault()?.NetAmount);
                        }
                        else
                        {
                            Sonuc = -1;
                            oDialog.Goster(result.ServiceResultDescription, "Dikkat");
                        }
                    }
                    else { throw new Exception("---- DTP Servis hatası\n---- " + result.ServiceResultDescription); }
                }
                return Sonuc;
            }
            catch (Exception ex) { throw new Exception("Kontor sorgulanamadı\n" + ex.Message); }
        }
        /// <summary>
        /// Uploads the record's XML bytes under the type "UBL2SMM", with the configured user as
        /// sender tax number and the receiver's e-mail. A null result also throws, because null !=
        /// 0 is true for the lifted ErrorCode comparison.
        /// </summary>
        private void KayitlariGonder(eSMMMKayit Kayit)
        {
            var yeni = "UBL2SMM";
            var gonderilecekBelgeVkNo = ProgramTanimlar.AlanTanimlar.webService_Kullanici;
            SeVoucherPackResult result = eSMMMService.SendSeVoucherData(eSMMMTicket, pelteRelClient.File.Xml, Kayit.Gonderilecek_Dosya_Byte, gonderilecekBelgeVkNo, yeni, Kayit.alici.Eposta);
            if (result?.ServiceResult == Result.Error || result?.ErrorCode != 0) { throw new Exception("Bir Hata ile karşılaşıldı...\n" + result?.ServiceResultDescription); }
        }
        /// <summary>
        /// Asks for the state of the record by its GUID. A non-empty SeVoucherId marks it approved
        /// and downloads its PDF beside the source file, so C:\d\A1.xml gives C:\d\A1.PDF. An empty
        /// id leaves GonderimSonucu as it was, and a null record is ignored.
        /// </summary>
        private void ESMMM_Gonderim_Kontrolu(eSMMMKayit Kayit)
        {
            if (Kayit != null)
            {
                CheckSeVoucherStateResult result = eSMMMService.CheckESeVoucherState(eSMMMTicket, Kayit.KayitGuid, "UUID");
                if (result?.ServiceResult == Result.Error || result?.ErrorCode != 0) { throw new Exception("Bir Hata ile karşılaşıldı...\n" + result?.ServiceResultDescription); }
                if (!string.IsNullOrEmpty(result.SeVoucherId))
                {
                    Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Onaylanmis__;
                    ESMMM_Makbuz_Indir(Path.Combine(Path.GetDirectoryName(Kayit.Gonderilecek_Dosya), Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya) + ".PDF"), Kayit.KayitGuid);
                }
            }
        }
        /// <summary>
        /// Writes the receipt PDF for Guid to Kayit_Yolu, deleting any existing file first so a
        /// previous download is never shown as the current one. An empty byte array throws, and the
        /// final existence check makes the method throw unless the file is actually on disk.
        /// </summary>
        public void ESMMM_Makbuz_Indir(string Kayit_Yolu, string Guid)
        {
            if (string.IsNullOrEmpty(Kayit_Yolu)) { throw new Exception("Kayıt yolu alanı boş."); }
            if (string.IsNullOrEmpty(Guid)) { throw new Exception("KayıtDamga alanı boş."); }
            if (File.Exists(Kayit_Yolu)) { File.Delete(Kayit_Yolu); }
            if (!File.Exists(Kayit_Yolu))
            {
                SeVoucherInfoResult result = eSMMMService.GetSeVoucher(eSMMMTicket, Guid, "UUID", "PDF");
                if (result?.ServiceResult == Result.Error || result?.ErrorCode != 0) { throw new Exception("Bir Hata ile karşılaşıldı...\n" + result?.ServiceResultDescription); }
                if (result != null && result.ServiceResult == Result.Success)
                {
                    var PFD_Byte = result.ReturnValue;
                    if (PFD_Byte.Length == 0) { throw new Exception("PDF Dosyası yok.."); }
                    File.WriteAllBytes(Kayit_Yolu, PFD_Byte);
                }
                if (!File.Exists(Kayit_Yolu)) { throw new Exception("E-SMMM PDF Dosyası oluşturulamadı"); }
            }

        }
        /// <summary>
        /// Logs in, warns when the balance is low, then sends each record that is not already
        /// failed and checks it once. A second pass re-checks records still waiting, and the final
        /// state of every record goes to LISTEMK before logout. Errors per record are caught so one
        /// bad record does not stop the batch.
        /// </summary>
        public override void MakbuzGonder()
        {
            cGecisScreen Form = new cGecisScreen();
            try
            {
                Form.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");
                System.Windows.Forms.Application.DoEvents();
                Login();
                var kontor = KonturSorgula();
                // The warning shows only for a balance from 1 to 100; 0 and the -1 from an empty
                // contour list give no dialog here.
                if (kontor > 0 && kontor <= 100) { oDialog.Goster($"Kalan kontür sayınız: '{kontor}'", "Dikkat"); }
                On_Hazirliklar_Gonderim();
                if (Gonderilecek_Kayitlar.Count > 0)
                {
                    // Records already marked failed are skipped, so a failure set before this loop
                    // is kept and the record is not sent.
                    foreach (eSMMMKayit Kayit in Gonderilecek_Kayitlar.Where(s => s.GonderimSonucu != ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__))
                    {
                        try
                        {
                            Form.IcerikDegistir($"Kayıt Gönderiliyor...\n{Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya)}", "Bekleyiniz");
                            System.Windows.Forms.Application.DoEvents();
                            KayitlariGonder(Kayit);
                            // Setting the waiting state before the check matters: if the service
                            // has no SeVoucherId yet, the record keeps this state and is picked up
                            // by the second loop.
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Cevap_Bekleniyor__;
                            // The pause gives the service time to process the upload before the
                            // first state query.
                            System.Threading.Thread.Sleep(500);
                            ESMMM_Gonderim_Kontrolu(Kayit);
                        }
                        catch (Exception ex)
                        {
                            // A send or check failure marks the record failed with GUID "---",
                            // shows the message, and moves its XML into ESMM_Dizini_VergiNo_TEMP,
                            // replacing any file of the same name there.
                            var sonuc = ex.Message;
                            // The service message for an already-sent document is replaced by one
                            // naming the file.
                            if (eMetods.In(ex.Message, new[] { "Daha önce gönderdiğiniz" })) { sonuc = $"{Path.GetFileName(Kayit.Gonderilecek_Dosya)}\nBelge Numarası daha önceden gönderilmiş."; }
                            Kayit.KayitGuid = "---";
                            oDialog.Goster(sonuc, "Dikkat");
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                            Kayit.Sonuc = sonuc;
                            if (Kayit.GonderimSonucu == ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__)
                            {
                                if (!string.IsNullOrEmpty(ESMM_Dizini_VergiNo_TEMP) && !string.IsNullOrEmpty(Kayit.Gonderilecek_Dosya) && File.Exists(Kayit.Gonderilecek_Dosya))
                                {
                                    var Yeni_Yol = Path.Combine(ESMM_Dizini_VergiNo_TEMP, Path.GetFileName(Kayit.Gonderilecek_Dosya));
                                    if (File.Exists(Yeni_Yol)) { File.Delete(Yeni_Yol); }
                                    File.Move(Kayit?.Gonderilecek_Dosya, Yeni_Yol);
                                }
                            }
                            eMetods.Logla(ex.Message, "", false);
                        }
                        System.Threading.Thread.Sleep(300);
                    }
                    // Only records still waiting after the first pass are queried again. A failure
                    // here sets KayitGuid to null instead of "---" and does not move the file.
                    foreach (eSMMMKayit Kayit in Gonderilecek_Kayitlar.Where(s => s.GonderimSonucu == ESMMMGonderimSonuclari._eMakbuz_Durumu_Cevap_Bekleniyor__))
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(500);
                            System.Windows.Forms.Application.DoEvents();
                            Form.IcerikDegistir($"Gönderilen kayıtlar kontrol ediliyor....\n{Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya)}", "Bekleyiniz");
                            ESMMM_Gonderim_Kontrolu(Kayit);

                        }
                        catch (Exception ex)
                        {
                            var sonuc = ex.Message;
                            Kayit.KayitGuid = null;
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                            Kayit.Sonuc = sonuc;
                            eMetods.Logla(ex.Message, "Hatalı", true);
                        }
                        System.Threading.Thread.Sleep(300);
                    }

                    // The summary file keeps the directory and extension of XML_Dosya_Adi but
                    // swaps its file-name stem for LISTEMK, so C:\d\GIDEN.xml gives
                    // C:\d\LISTEMK.xml.
                    var Dosya = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi.Replace(Path.GetFileNameWithoutExtension(ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi), "LISTEMK");
                    // The file is deleted first because the writer below opens it in append mode
                    // for each record; without the delete, old runs would pile up.
                    if (File.Exists(Dosya)) { File.Delete(Dosya); }
                    Gonderilecek_Kayitlar.ForEach(s =>
                    {
                        using (StreamWriter outputFile = new StreamWriter(Dosya, true))
                        {
                            // As in MakbuzKontrolEt, newlines in the message are replaced so
                            // that each record stays on one line.
                            outputFile.WriteLine($"{Path.GetFileName(s.Gonderilecek_Dosya)};{s.RalvaroIndex};{s.KayitGuid};{Convert.ToInt32(s.GonderimSonucu)};{s.Sonuc?.Replace('\n', ' ')}");
                            outputFile.Close(); ;
                        }
                    });
                    // Logout runs only when there were records; an exception before this point
                    // skips it and leaves the tickets cached.
                    Logout();
                }
                Form.EkraniKapat();
            }
            catch (Exception ex) { Form.EkraniKapat(); eMetods.Logla(ex.Message, ex.Message, true); }
        }
        /// <summary>
        /// Shows the first record from the list. Without a GUID the local XML is turned into an
        /// .htm through the XSLT, with logo and signature inserted as base64. With a GUID the PDF
        /// is downloaded. The file is then opened through the shell.
        /// </summary>
        public override void MakbuzGoruntule()
        {
            cGecisScreen Form = new cGecisScreen();
            try
            {
                Form.IcerikDegistir("Makbuz görüntülenmek için hazırlanıyor", "Bekleyiniz");
                System.Windows.Forms.Application.DoEvents();
                ESMMM_Liste_Iceriklerini_Oku();
                if (Gonderilecek_Kayitlar.Count > 0)
                {
                    var Kayit = Gonderilecek_Kayitlar.First();
                    if (Kayit == null) { throw new Exception("Görüntülenecek Kayıt bulunamadı"); }
                    if (string.IsNullOrEmpty(Kayit.Gonderilecek_Dosya)) { throw new Exception("Görüntülenecek Dosya boş"); }
                    if (!string.IsNullOrEmpty(Kayit.Gonderilecek_Dosya))
                    {
                        string Yol = Path.Combine(Path.GetDirectoryName(Kayit.Gonderilecek_Dosya), Path.GetFileNameWithoutExtension(Kayit?.Gonderilecek_Dosya));
                        if (string.IsNullOrEmpty(Kayit?.KayitGuid))
                        {
                            XDocument XML_Doc = XDocument.Load(Kayit.Gonderilecek_Dosya);
                            XslCompiledTransform transform = new XslCompiledTransform();
                            string XSLT = string.Empty;
                            // An XSLT in the tax-number folder wins over the standard one; if
                            // neither exists, the method throws and nothing is rendered.
                            if (File.Exists(ESMM_Dizini_VergiNo_XSLT)) { XSLT = File.ReadAllText(ESMM_Dizini_VergiNo_XSLT); }
                            else if (File.Exists(ESMM_Dizini_STD_XSLT)) { XSLT = File.ReadAllText(ESMM_Dizini_STD_XSLT); }
                            else { throw new Exception($"{ESMM_Dizini_STD_XSLT}\n XSLT'ler mevcut değil..."); }
                            var Logo = string.Empty;
                            if (File.Exists(ESMM_Dizini_VergiNo_Logo)) { Logo = eSMMMFileToBase64(ESMM_Dizini_VergiNo_Logo); }
                            else if (File.Exists(ESMM_Dizini_STD_Logo)) { Logo = eSMMMFileToBase64(ESMM_Dizini_STD_Logo); }
                            // With a logo, every "display:none" in the stylesheet is removed so
                            // the hidden logo block shows, then the SMM_FIRMA_LOGOSU placeholder
                            // gets the base64 data.
                            if (!string.IsNullOrEmpty(Logo)) { XSLT = XSLT.Replace("display:none", ""); }
                            XSLT = XSLT.Replace("SMM_FIRMA_LOGOSU", Logo);

                            var Imza = eSMMMFileToBase64(ESMM_Dizini_VergiNo_Imza);
                            // The "display:Imza" marker becomes "display:none" when there is no
                            // signature image and is removed otherwise, before SMM_FIRMA_IMZASI is
                            // filled in.
                            if (string.IsNullOrEmpty(Imza)) { XSLT = XSLT.Replace("display:Imza", "display:none"); }
                            else { XSLT = XSLT.Replace("display:Imza", ""); }
                            XSLT = XSLT.Replace("SMM_FIRMA_IMZASI", Imza);

                            transform.Load(new XmlTextReader(new System.IO.StringReader(XSLT)));
                            using (XmlWriter writer = XML_Doc.CreateWriter())
                            {
                                Yol = Yol + ".htm";
                                // The transform reads the XML file from its path and writes the
                                // HTML straight to Yol.
                                transform.Transform(Kayit.Gonderilecek_Dosya, Yol);
                                writer.Close();
                            }
                        }
                        else
                        {
                            // Downloading needs eSMMMTicket, so this branch logs in and clears the
                            // tickets again afterwards.
                            Login();
                            Yol = Yol + ".pdf";
                            ESMMM_Makbuz_Indir(Yol, Kayit.KayitGuid);
                            Logout();
                        }
                        // Process.Start opens the .htm or .pdf with the program the system
                        // associates with that extension.
                        if (File.Exists(Yol)) { System.Diagnostics.Process.Start(Yol); }
                        else { oDialog.Goster("Makbuz indirilemedi...", "Dikkat"); }
                    }

                }
                Form.EkraniKapat();
            }
            catch (Exception ex) { Form.EkraniKapat(); eMetods.Logla(ex.Message, ex.Message, true); }
        }
        /// <summary>
        /// Re-queries the state of every listed record, including ones marked failed, and rewrites
        /// LISTEMK in the same format as MakbuzGonder. A failed query marks the record failed and
        /// clears its GUID, so that record's line goes out with an empty GUID.
        /// </summary>
        public override void MakbuzKontrolEt()
        {
            cGecisScreen Form = new cGecisScreen();
            try
            {
                Form.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");
                System.Windows.Forms.Application.DoEvents();
                ESMMM_Liste_Iceriklerini_Oku();
                if (Gonderilecek_Kayitlar.Count > 0)
                {
                    // The state and PDF calls need the e-SMM ticket, and this run has none yet.
                    Login();

                    foreach (eSMMMKayit Kayit in Gonderilecek_Kayitlar)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(500);
                            System.Windows.Forms.Application.DoEvents();
                            Form.IcerikDegistir($"Gönderilen kayıtlar kontrol ediliyor....\n{Path.GetFileNameWithoutExtension(Kayit.Gonderilecek_Dosya)}", "Bekleyiniz");
                            ESMMM_Gonderim_Kontrolu(Kayit);
                        }
                        catch (Exception ex)
                        {
                            var sonuc = ex.Message;
                            Kayit.KayitGuid = null;
                            Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                            Kayit.Sonuc = sonuc;
                            eMetods.Logla(ex.Message, "Hatalı", true);
                        }
                        System.Threading.Thread.Sleep(300);
                    }

                    var Dosya = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi.Replace(Path.GetFileNameWithoutExtension(ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi), "LISTEMK");
                    if (File.Exists(Dosya)) { File.Delete(Dosya); }
                    Gonderilecek_Kayitlar.ForEach(s =>
                    {
                        using (StreamWriter outputFile = new StreamWriter(Dosya, true))
                        {
                            outputFile.WriteLine($"{Path.GetFileName(s.Gonderilecek_Dosya)};{s.RalvaroIndex};{s.KayitGuid};{Convert.ToInt32(s.GonderimSonucu)};{s.Sonuc?.Replace('\n', ' ')}");
                            outputFile.Close();
                        }
                    });
                    Logout();
                }
                Form.EkraniKapat();
            }
            catch (Exception ex) { Form.EkraniKapat(); eMetods.Logla(ex.Message, ex.Message, true); }
        }
        /// <summary>
        /// The finalizer only clears the cached tickets.
        /// </summary>
        ~dtpESMMMService() { Logout(); }

        /// <summary>
        /// Both tickets use the same user, password and fixed role "wsadminuser". Each is fetched
        /// only when empty, and an empty reply throws, so after a successful Login both are set.
        /// </summary>
        public override void Login()
        {
            if (string.IsNullOrEmpty(eSMMMTicket))
            {
                eSMMMTicket = eSMMMService.GetFormsAuthenticationToken(ProgramTanimlar.AlanTanimlar.webService_Kullanici, "wsadminuser", ProgramTanimlar.AlanTanimlar.WebService_Parola);
                if (string.IsNullOrEmpty(eSMMMTicket)) { throw new Exception("E-SMMM Ticket alınamadı."); }
            }
            if (string.IsNullOrEmpty(eFATTicket))
            {
                eFATTicket = eFaturaService.GetFormsAuthenticationTicket(ProgramTanimlar.AlanTanimlar.webService_Kullanici, "wsadminuser", ProgramTanimlar.AlanTanimlar.WebService_Parola);
                if (string.IsNullOrEmpty(eFATTicket)) { throw new Exception("DTP Ticket alınamadı."); }
            }
        }

        /// <summary>
        /// No service is called; the tickets are only dropped here, so the next Login requests new
        /// ones.
        /// </summary>
        public override void Logout()
        {
            eFATTicket = null; eSMMMTicket = null;
        }
        #endregion
    }
}
