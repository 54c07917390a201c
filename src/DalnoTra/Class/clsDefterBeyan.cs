/*
 * Connects the desktop program to the Defter Beyan bookkeeping service and keeps one login session
 * for each instance. The constructor reads company and accountant credentials from the program INI
 * into Kullanici_Bilgileri. Defter_Beyan_Girisi_Yap or Defter_Beyan_Giris must then obtain a
 * session Token, either from API keys plus an integrator token (eToken) or from a captcha login,
 * before Token-guarded calls such as Defter_Gonder and Beyanname_Islemleri send anything. Replies
 * come back through clsRest as a wrapper whose Deger holds the body JSON and whose Token carries a
 * token, so most methods parse twice. The Token and the time it was taken are saved to the program
 * definitions INI so OturumKurtar can log that session out later, while Servisten_Cikis_Yap or
 * Dispose ends the current one.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using OpenQA.Selenium;
using DalnoTra.Forms;
using DalnoTra.Properties;

#endregion

namespace DalnoTra.Class
{
    /// <summary>
    /// Holds one service session in mutable fields (Token, eToken, servisUrl, the active book
    /// type), so a single instance should be driven by one caller at a time. The worker threads
    /// started here write to these same fields while the UI thread waits for them.
    /// </summary>
    public class clsDefterBeyan
    {

        #region Class Variables
        /// <summary>
        /// REST helper built once in the constructor with JSON Accept and Content-Type headers.
        /// Every service call in the class goes through it, passing either Token or eToken as the
        /// credential.
        /// </summary>
        private clsRest Rest = null;
        /// <summary>
        /// Owner form passed to each cGecisScreen progress window opened by the portal and
        /// integration-key methods.
        /// </summary>
        private Form CagiranFormAdi = null;
        /// <summary>
        /// Browser driver used only by the portal page login. Defter_Beyan_Sitesine_Girisi_Baslat
        /// creates it on first use and reuses it on later calls.
        /// </summary>
        public IWebDriver webDriver = null;

        /// <summary>
        /// Credentials and settings loaded by KullaniciBilgileriniTanimla. All login, token and
        /// logout paths read their keys, passwords and tax numbers from here.
        /// </summary>
        public Defter_Beyan_Firma_Bilgileri Kullanici_Bilgileri;
        /// <summary>
        /// Replaced after every successful token fetch with the result of
        /// Mukellef_Genel_Bilgileri_Yukle, which asks the service about the taxpayer the new Token
        /// belongs to.
        /// </summary>
        public DefterBeyan_Mukellef_Bilgisi.MukellefBilgileri Aktif_Mukellef_Bilgisi = null;
        /// <summary>
        /// Session token for the accountant or the switched-to taxpayer. It is written to the
        /// definitions INI when obtained, and cleared by Servisten_Cikis_Yap after a successful
        /// logout.
        /// </summary>
        public string Token = "";

        /// <summary>
        /// Integrator token from Ralvaro_Token_Al. It authorizes the API-key login (authorizewith)
        /// and the system-definition searches in Sistem_Tanimlari_Getir, which do not use Token.
        /// </summary>
        public string eToken = "";

        /// <summary>
        /// Base address for every REST call. KullaniciBilgileriniTanimla and Siteden_Token_Al may
        /// change it, and the new host then stays in effect for every later call on this instance.
        /// </summary>
        private string servisUrl = "https://api.defterbeyan.gov.tr";

        /// <summary>
        /// Page that the browser-driven login opens. It is switched together with servisUrl when
        /// the portal user code matches the fixed value checked in KullaniciBilgileriniTanimla.
        /// </summary>
        private string SiteUrl_Login = "https://portal.defterbeyan.gov.tr/auth/login";

        /// <summary>
        /// Book type the current Token is set to. It is reset to Standart whenever a new Token
        /// arrives, and Defter_Turu_Degis skips the service call when the requested type already
        /// equals it.
        /// </summary>
        private Gonderim_Defter_Tur Aktif_Gonderim_Defter_Turu = Gonderim_Defter_Tur.Standart;

        /// <summary>
        /// Set on the first Dispose call so that a second call, or the finalizer, does not log out
        /// again.
        /// </summary>
        private bool YokEdiliyor = false;
        /// <summary>
        /// Chooses the login route in Servisten_Token_Al: true means captcha login through
        /// Siteden_Token_Al, false means integrator token plus API keys. Defter_Beyan_Girisi_Yap
        /// sets it from its argument, and the integration-key method sets it to true and leaves it
        /// that way.
        /// </summary>
        private bool Portaldan_Token_Alinacak = false;

        /// <summary>
        /// Destructor
        /// </summary>
        public void Dispose()
        {
            // Runs the managed cleanup (logout when a Token exists), then suppresses finalization
            // because nothing is left for the finalizer to do.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer path: calls Dispose(false), which only sets the guard flag and never contacts
        /// the service.
        /// </summary>
        ~clsDefterBeyan()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only an explicit Dispose (disposing true) logs out, with the result dialog enabled, and
        /// drops the REST helper. Exceptions during cleanup are swallowed so that disposal itself
        /// never throws.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (!YokEdiliyor)
                {
                    // The logout is not attempted from the finalizer because the REST helper and
                    // UI dialogs may no longer be usable at that point.
                    if (disposing)
                    {
                        // Managed Topics Objects
                        if (!eMetods.IsNull(Token)) Servisten_Cikis_Yap(true);
                        if (!eMetods.IsNull(Rest)) Rest = null;
                    }
                }
                // Set whether or not the body above ran, so any later Dispose call does nothing.
                YokEdiliyor = true;
            }
            catch (Exception ex) { }
        }
        #endregion

        #region Class Starts/Properties/Events
        /// <summary>
        /// Class başlangıcı, Değişken tanımlarına ait yapılar atanır, 
        /// </summary>
        public clsDefterBeyan(Form _CagiranForm)
        {
            // Kept for the progress screens the portal and integration-key methods open later.
            CagiranFormAdi = _CagiranForm; // Fonksiyonu çağıran formu alalım
            // The return value is ignored here. The method fills the Kullanici_Bilgileri field
            // itself, and when it returns null because API keys are missing, the field is left
            // unfilled.
            KullaniciBilgileriniTanimla();
            if (eMetods.IsNull(Rest))
            {
                // The headers are applied to every request the helper sends. The bodies built in
                // this class are JSON strings, so the UTF-8 JSON content type matches them.
                var Headers = new List<clsRest.RestHeaders>
                {
                    new clsRest.RestHeaders() {Baslik = HttpRequestHeader.Accept, Deger = "application/json, text/javascript, */*; q=0.01"},
                    new clsRest.RestHeaders() {Baslik = HttpRequestHeader.ContentType, Deger = "application/json; charset=UTF-8"}
                };
                Rest = new clsRest(Headers);
            }
        }

        /// <summary>
        /// Reads the first section of the program INI into a fresh object, checks the API keys, and
        /// copies the values into Kullanici_Bilgileri. It returns that field, or null when the send
        /// operation lacks keys or copying fails.
        /// </summary>
        public Defter_Beyan_Firma_Bilgileri KullaniciBilgileriniTanimla()
        {
            // Authentication bilgilerini tanımlar.
            using (var ini = new INIFile(ProgramTanimlar.program_ini))
            {
                // Only the first section returned by AlanlarListesi is read. If the INI has no
                // sections, indexing [0] throws out of the method, because this is outside the try
                // blocks.
                var prmFirmaBilgi = ini.AlanlarListesi();
                var sonuc = new Defter_Beyan_Firma_Bilgileri()
                {
                    FirmaKodu = ini.OkuString(prmFirmaBilgi[0], "FirmaKodu").Trim(),
                    FirmaUnvani = ini.OkuString(prmFirmaBilgi[0], "FirmaUnvani").Trim(),
                    Firma_Vergino = ini.OkuString(prmFirmaBilgi[0], "Vergino").Trim(),
                    Firma_Tckimlikno = ini.OkuString(prmFirmaBilgi[0], "Tckimlikno").Trim(),
                    SMMM_VergiNo = ini.OkuString(prmFirmaBilgi[0], "SMMMVergiNo").Trim(),
                    SMMM_Portal_KullaniciKodu = ini.OkuString(prmFirmaBilgi[0], "PortalKullaniciKodu").Trim(),
                    SMMM_Portal_Parola = ini.OkuString(prmFirmaBilgi[0], "PortalKullaniciParola").Trim(),
                    SMMM_apiKey = ini.OkuString(prmFirmaBilgi[0], "apiKey").Trim(),
                    SMMM_apiSecretKey = ini.OkuString(prmFirmaBilgi[0], "apiSecretKey").Trim(),
                    DosyaAdi = ini.OkuString(prmFirmaBilgi[0], "XML_Dosya_Adi").Trim()
                };
                // Derives the output file name by making sure the base name ends with EDEF exactly
                // once. For example, Defter.xml gives Defter then DefterEDEF, so CiktiDosyaAdi
                // becomes DefterEDEF.xml, while DefterEDEF.xml stays DefterEDEF.xml because the
                // existing EDEF is removed before it is appended again.
                if (!eMetods.BosveyaNull(sonuc.DosyaAdi))
                {
                    var dosyadi = Path.GetFileNameWithoutExtension(sonuc.DosyaAdi).Replace("EDEF", "") + "EDEF";
                    sonuc.CiktiDosyaAdi = sonuc.DosyaAdi.Replace(Path.GetFileNameWithoutExtension(sonuc.DosyaAdi), dosyadi);
                }
                try
                {
                    // A positive DefterTur value is cast straight to the enum (2 gives Isletme, 3
                    // gives SM). Zero, negative values, or a failed read fall back to SM.
                    var url = ini.OkuInteger(prmFirmaBilgi[0], "DefterTur");
                    if (url > 0)
                    {
                        sonuc.Defter_Turu = (Gonderim_Defter_Tur)url;
                    }
                    else
                    {
                        sonuc.Defter_Turu = Gonderim_Defter_Tur.SM;
                    }
                }
                catch (Exception)
                {
                    sonuc.Defter_Turu = Gonderim_Defter_Tur.SM;

                }
                try
                {
                    // The keys are required only when the current program operation is
                    // DefterBeyanGonder. In that case an empty apiKey or apiSecretKey shows the
                    // company name and keys in a dialog, and the method returns null before
                    // Kullanici_Bilgileri is touched.
                    if ((eMetods.In(ProgramTanimlar.Islem,
                        eGorev.DefterBeyanGonder)) &&
                        eMetods.In("", sonuc.SMMM_apiKey, sonuc.SMMM_apiSecretKey))
                    {
                        oDialog.Goster($"Firma Adı: {sonuc.FirmaUnvani}\nKullanıcı Anahtar: {sonuc.SMMM_apiKey}\nKullanıcı Anahtar2:{sonuc.SMMM_apiSecretKey}", "Şifre Bilgileri eksik", MessageBoxButtons.OK);
                        return null;
                    }

                    // The same Kullanici_Bilgileri instance is reused on later calls, and its
                    // fields are overwritten one by one from sonuc.
                    if (eMetods.IsNull(Kullanici_Bilgileri))
                        Kullanici_Bilgileri = new Defter_Beyan_Firma_Bilgileri();
                    Kullanici_Bilgileri.FirmaUnvani = sonuc.FirmaUnvani;
                    Kullanici_Bilgileri.FirmaKodu = sonuc.FirmaKodu;
                    Kullanici_Bilgileri.Firma_Vergino = sonuc.Firma_Vergino;
                    Kullanici_Bilgileri.Firma_Tckimlikno = sonuc.Firma_Tckimlikno;
                    Kullanici_Bilgileri.Firma_Portal_Ust_Kullanici = sonuc.Firma_Portal_Ust_Kullanici;
                    Kullanici_Bilgileri.Firma_Portal_KullaniciKodu = sonuc.Firma_Portal_KullaniciKodu;
                    Kullanici_Bilgileri.Firma_Portal_Parola = sonuc.Firma_Portal_Parola;
                    Kullanici_Bilgileri.Firma_apiKey = sonuc.Firma_apiKey;
                    Kullanici_Bilgileri.Firma_apiSecretKey = sonuc.Firma_apiSecretKey;
                    Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici = sonuc.SMMM_Portal_Ust_Kullanici;
                    Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu = sonuc.SMMM_Portal_KullaniciKodu;
                    Kullanici_Bilgileri.SMMM_Portal_Parola = sonuc.SMMM_Portal_Parola;
                    Kullanici_Bilgileri.SMMM_VergiNo = sonuc.SMMM_VergiNo;
                    Kullanici_Bilgileri.SMMM_apiKey = sonuc.SMMM_apiKey;
                    Kullanici_Bilgileri.SMMM_apiSecretKey = sonuc.SMMM_apiSecretKey;
                    Kullanici_Bilgileri.Defter_Turu = sonuc.Defter_Turu;
                    Kullanici_Bilgileri.DosyaAdi = sonuc.DosyaAdi;
                    Kullanici_Bilgileri.CiktiDosyaAdi = sonuc.CiktiDosyaAdi;
                    // The integrator key pair is set to fixed values here, whatever the object's
                    // own field initializers held. Ralvaro_Token_Al logs in with these two values.
                    Kullanici_Bilgileri.Ralvaro_entegre_Key = "ENTEGRATOR_API_KEY";
                    Kullanici_Bilgileri.Ralvaro_entegre_SecretKey = "ENTEGRATOR_API_SECRET";
                    
                    try
                    {
                        // When the accountant portal user code equals this fixed value, both the
                        // service base and the login page are switched to the apitest hosts for
                        // the rest of this instance's life.
                        if (Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu == "123410")
                        {
                            servisUrl = "https://apitest.defterbeyan.gov.tr";
                            SiteUrl_Login = "https://apitestui.defterbeyan.gov.tr/";
                        }
                    }
                    catch (Exception ex)
                    {
                        eMetods.Logla(ex.Message, "Error");
                    }
                    // The field is returned, not sonuc, so callers and later methods share the
                    // same object.
                    return Kullanici_Bilgileri;
                }

                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Error");
                    return null;
                }
            }
        }
        #endregion

        #region Portal Tarafı İşlemleri (Captcha okutma, Beyan Gönderim Yöntemi, Giriş Üst_Kodlu)
        /// <summary>
        /// Opens the login page in the shared browser and types the optional upper user, then the
        /// user code and password into fields found by name. It only fills the fields and returns
        /// true once typing has finished; it returns false when no driver exists or when any lookup
        /// or key send throws.
        /// </summary>
        private bool Defter_Beyan_Sitesine_Gir(cGecisScreen gecisScreen)
        {
            if (!eMetods.IsNull(webDriver))
            {
                try
                {
                    eMetods.Git(webDriver, SiteUrl_Login);
                    gecisScreen.IcerikDegistir("Defter Beyan'a Giriş yapılıyor!", "Bekleyiniz");
                    // Short pause after navigation before the fields are looked up. ElementBul
                    // also receives the progress screen.
                    Thread.Sleep(500);
                    // The rootUser field is filled only when an upper-level portal user is
                    // configured. Otherwise the page is left as loaded.
                    if (!eMetods.BosveyaNull(Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici))
                    {
                        gecisScreen.IcerikDegistir("Üst Kodu Giriş yapılıyor!", "Bekleyiniz");
                        eMetods.KeyGonder(
                            eMetods.ElementBul(webDriver, By.Name("rootUser"), gecisScreen),
                            Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici);
                    }

                    gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("username"), gecisScreen),
                        Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu);
                    gecisScreen.IcerikDegistir("Şifre bilgisi giriliyor!", "Bekleyiniz");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("password"), gecisScreen),
                        Kullanici_Bilgileri.SMMM_Portal_Parola);
                    return true;
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Error");
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Posts an empty JSON object to the taxpayer general-info endpoint with the current Token,
        /// and unwraps the Deger part of the reply into MukellefBilgileri. A non-empty HataMesaji
        /// is thrown as an exception, so token fetches that call this fail with that message.
        /// </summary>
        private DefterBeyan_Mukellef_Bilgisi.MukellefBilgileri Mukellef_Genel_Bilgileri_Yukle()
        {
            if (!eMetods.IsNull(Token))
            {
                // clsRest returns a wrapper. Deger holds the actual body JSON as text, which is
                // deserialized again on the next line.
                var Veri_Model = JsonCikti.FromJson(
                    Rest.Servise_Gonder(
                        $"{servisUrl}/rs/mukellef/genelbilgiler", "{}",
                        clsRest.Method.Post,
                        clsRest.Veri_Cikti_Tipi.Json, Token));
                var Sonuc = eMethods.JsondanCevir<DefterBeyan_Mukellef_Bilgisi.MukellefBilgileri>(Veri_Model.Deger);
                if (!string.IsNullOrEmpty(Sonuc?.HataMesaji))
                {
                    throw new Exception(Sonuc?.HataMesaji);
                }
                return Sonuc;
            }
            return null;
        }

        /// <summary>
        /// Checks that portal credentials exist, then runs the browser login on a worker thread
        /// while the UI thread pumps messages, and closes the progress screen when the worker ends.
        /// </summary>
        public void Defter_Beyan_Sitesine_Girisi_Baslat()
        {
           
            // When either the portal user code or the password matches the empty string, only a
            // dialog is shown and no browser is started.
            if (eMetods.InEsitse("", Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu,
                Kullanici_Bilgileri.SMMM_Portal_Parola))
            {
                oDialog.Goster("Portal Şifreleri tanımlanmamış.", "Giriş yapılamaz",
                    MessageBoxButtons.OK);
            }
            else
            {
                {
                    var gecisScreen = new cGecisScreen(CagiranFormAdi, ProgramTanimlar.Islem);
                    gecisScreen.Show();
                    // The driver is created on the UI thread before the worker starts, and it is
                    // kept in the field for later calls.
                    if (webDriver == null) webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                    // Foreground worker thread: the page login runs here, and its true or false
                    // result is discarded.
                    var ThreadCiktilar = new Thread(() =>
                    {
                        gecisScreen.Thread_Tanimla(Thread.CurrentThread);
                        Defter_Beyan_Sitesine_Gir(gecisScreen);
                    })
                    { IsBackground = false };
                    ThreadCiktilar.Start();
                    // Busy-waits while calling Application.DoEvents so the progress window and the
                    // rest of the UI keep repainting and processing input until the worker
                    // finishes.
                    while (ThreadCiktilar.IsAlive) { Application.DoEvents(); }
                    gecisScreen.EkraniKapat();
                }
            }
        }
        #endregion

        #region Entegrasyon Kodlarını Portal üzerinkinden getir

        /// <summary>
        /// Entegrasyon Kodları Sadece SMMM hesaplarında Tanımlanabilir.
        /// Not: Portalda daha önceden Entegrasyon Kodu oluşturulmuşsa, Yeniden oluşturamaz.
        /// </summary>
        public DefterBeyan_Portal_APIKEY Defter_Beyan_Entegrasyon_Kodu_Al()
        {
            // Creates an API key pair for the accountant by logging in through the captcha route
            // and calling apiuser/create with the integrator key. The new key, secret and taxpayer
            // number go to API.txt in the program temp folder. It returns the parsed reply, or
            // null when credentials are missing or an outer error occurs.
            try
            {
                // Assigned inside the worker lambda and read after the worker ends. The busy-wait
                // loop ensures the worker has finished before the value is returned.
                DefterBeyan_Portal_APIKEY Portal_Gelen_Sonuc = null;
                if (eMetods.InEsitse("", Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu,
                    Kullanici_Bilgileri.SMMM_Portal_Parola))
                {
                    oDialog.Goster("Portal Şifreleri tanımlanmamış.", "Giriş yapılamaz",
                        MessageBoxButtons.OK);
                }
                else
                {
                    {
                        var gecisScreen = new cGecisScreen(CagiranFormAdi, ProgramTanimlar.Islem);
                        gecisScreen.Show();
                        var ThreadCiktilar = new Thread(
                            () =>
                            {
                                gecisScreen.Thread_Tanimla(Thread.CurrentThread);
                                try
                                {
                                // Forces the captcha login route for Defter_Beyan_Giris. The flag
                                // is not reset afterwards, so later logins on this instance also
                                // use the portal route unless Defter_Beyan_Girisi_Yap sets it
                                // again.
                                Portaldan_Token_Alinacak = true;
                                gecisScreen.IcerikDegistir("Giriş yapılıyor", "Bekleyiniz");
                                // Defter_Beyan_Giris may show dialogs and, when no Token exists,
                                // opens the captcha form from this worker thread.
                                if (Defter_Beyan_Giris())
                                {
                                    gecisScreen.IcerikDegistir("Bilgiler alınıyor", "Bekleyiniz");
                                    var Donen_Deger = "";
                                    try
                                    {
                                        // The body is a JSON object carrying only the integrator
                                        // key. The current Token authenticates the request.
                                        Donen_Deger = Rest.Servise_Gonder(
                                            $"{servisUrl}/rs/apiuser/create",
                                            $"{{\"entegratorApiKey\":\"ENTEGRATOR_API_KEY\"}}",
                                            clsRest.Method.Post,
                                            clsRest.Veri_Cikti_Tipi.Json, Token);
                                        gecisScreen.IcerikDegistir("Bilgiler alındı", "Bekleyiniz");
                                    }
                                    catch (Exception ex1)
                                    {
                                        // An exception thrown here is logged at the end of the
                                        // worker and ends it. It does not reach the catch below, so
                                        // the method still logs out and returns the current result.
                                        throw new Exception($"Entegrasyon Sistemi Hata Döndürdü\n{ex1.Message}");
                                    }
                                    // Same two-step unwrap as elsewhere: the wrapper first, then
                                    // Deger as the APIKEY model.
                                    var Veri_Model =  JsonCikti.FromJson(Donen_Deger);
                                    Portal_Gelen_Sonuc = eMethods.JsondanCevir<DefterBeyan_Portal_APIKEY>(Veri_Model.Deger);
                                    // A service-side error is shown and the worker returns before
                                    // anything is written to API.txt.
                                    if (!string.IsNullOrEmpty(Portal_Gelen_Sonuc?.HataMesaji))
                                    {
                                        oDialog.Goster(Portal_Gelen_Sonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK);
                                        gecisScreen.IcerikDegistir("Hata var.", "Bekleyiniz");
                                        return;
                                    }

                                    // Writes a section header followed by three KEY="value" lines,
                                    // one DosyayaYazdir call per line. Any part missing from the
                                    // reply is written as empty quotes because of the
                                    // null-conditional chain.
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", "[API]");
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", $"APIKEY=\"{Portal_Gelen_Sonuc?.Sonuc?.ApiKey}\"");
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", $"APISECRETKEY=\"{Portal_Gelen_Sonuc?.Sonuc?.ApiSecret}\"");
                                    eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", $"VERGINO=\"{Portal_Gelen_Sonuc?.Sonuc?.MukellefKimlikNo}\"");
                                    gecisScreen.IcerikDegistir("Programa aktarıldı.", "Bekleyiniz");

                                }
                                }
                                catch (Exception ex2)
                                {
                                    eMetods.Logla(ex2.Message, "Error-EntegrasyonKey");
                                }
                            })
                        { IsBackground = false };
                        ThreadCiktilar.Start();
                        // Same message-pumping wait as the portal login, so the progress screen
                        // stays responsive during captcha entry and the service calls.
                        while (ThreadCiktilar.IsAlive) { Application.DoEvents(); }
                        gecisScreen.EkraniKapat();
                        // Logs out without a dialog whatever the worker's outcome, so a Token
                        // obtained for key creation does not stay open.
                        Servisten_Cikis_Yap(false);
                        // Null when the worker failed before parsing a reply. Otherwise it is the
                        // parsed model, which may carry HataMesaji.
                        return Portal_Gelen_Sonuc;
                    }
                }
            }catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error-EntegrasyonKey");
                return null;
            }

            return null;
        }
        #endregion

        #region Token Alma ve Çıkış Yapma

        /// <summary>
        /// Logs in with loginType ENTEGRATOR and the fixed integrator key pair, and stores the
        /// returned wrapper Token in eToken. It returns true only when eToken ends up non-empty. A
        /// service error message is shown in a dialog and leaves eToken unchanged.
        /// </summary>
        private bool Ralvaro_Token_Al()
        {
            try
            {
                var loginBilgi = new loginDefter();
                loginBilgi.apiKey = Kullanici_Bilgileri.Ralvaro_entegre_Key;
                loginBilgi.apiSecret = Kullanici_Bilgileri.Ralvaro_entegre_SecretKey;
                loginBilgi.loginType = "ENTEGRATOR";
                var Gelen = JsonConvert.SerializeObject(loginBilgi);
                var Veri = "";
                if (eMetods.BosveyaNull(eToken))
                    Veri = Rest.Servise_Gonder($"{servisUrl}/rs/auth/login", Gelen, clsRest.Method.Post);
                // Json.NET converts the wrapper to XML under a root element. The text of its Deger
                // node is the body JSON, which is converted again so errorMessage can be found
                // with XPath.
                var Veri_Sonuc = JsonConvert.DeserializeXmlNode(Veri, "root");
                var Veri_XML = JsonConvert.DeserializeXmlNode(Veri_Sonuc.SelectSingleNode("//Deger").InnerText, "root");
                // The full converted body is logged under the "xml" category on every call,
                // whether it succeeded or not.
                eMetods.Logla(Veri_XML.InnerXml, "xml");
                if (!eMetods.IsNull(Veri_XML.SelectSingleNode("//errorMessage")))
                {
                    var hataMesaji = Veri_XML.SelectSingleNode("//errorMessage").InnerText;
                    if (!eMetods.BosveyaNull(hataMesaji))
                    {
                        oDialog.Goster(hataMesaji, "Ralvaro - Entegrasyon Kodu Alınamadı.",
                            MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // The token is taken from the outer wrapper's Token node, not from the body.
                    eToken = Veri_Sonuc.SelectSingleNode("//Token").InnerText;
                }
                return !eMetods.BosveyaNull(eToken);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Posts logout with the current Token and does nothing when there is no Token. On a
        /// service error it either shows the message (Uyar true) or logs it. On success it deletes
        /// the saved Token and time from the definitions INI and clears both Token and eToken. It
        /// returns true whenever it completes without throwing.
        /// </summary>
        public bool Servisten_Cikis_Yap(bool Uyar = true)
        {
            if (!eMetods.BosveyaNull(Token))
            {
                // Empty body with the session Token in the request. The reply is unwrapped twice
                // like the other XML-style parsers.
                var veri = Rest.Servise_Gonder($"{servisUrl}/rs/auth/logout", "", clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token);
                var Veri_Sonuc = JsonConvert.DeserializeXmlNode(veri, "root");
                var Veri_XML = JsonConvert.DeserializeXmlNode(Veri_Sonuc.SelectSingleNode("//Deger").InnerText, "root");
                if (!eMetods.IsNull(Veri_XML.SelectSingleNode("//errorMessage")))
                {
                    var hataMesaji = Veri_XML.SelectSingleNode("//errorMessage").InnerText;
                    if (!eMetods.BosveyaNull(hataMesaji))
                    {
                        if (Uyar)
                        {
                            oDialog.Goster(hataMesaji, "Hata ile karşılaşıldı.", MessageBoxButtons.OK);
                        }
                        else
                        {
                            eMetods.Logla(hataMesaji, "Error-Servisten_Cikis_Yap");

                        }
                    }
                }
                else
                {
                    // Removing both INI keys means OturumKurtar will find no saved time and return
                    // false until a new token is stored.
                    if (!eMetods.BosveyaNull(Token))
                    {
                        using (var ini = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            ini.KeySil("DefterBeyan", "Token");
                            ini.KeySil("DefterBeyan", "Tarih");
                        }
                    }
                    // Clearing eToken too means the next non-portal login fetches a new integrator
                    // token first.
                    Token = null;
                    eToken = null;
                    if (Uyar)
                    {
                        oDialog.Goster("Servisten Güvenli Çıkış Başarılı", "Dikkat", MessageBoxButtons.OK);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Captcha login route. It chooses the host, fetches a captcha image, lets the user type
        /// the answer in a modal form, and posts a login with the accountant's portal user and
        /// password. On success it stores Token and its time and loads taxpayer info. It returns
        /// whether Token is non-empty, and wraps every failure in an exception with an
        /// integration-error prefix.
        /// </summary>
        private bool Siteden_Token_Al(bool ServisUrlDegis = false)
        {
            try
            {
                // Unlike KullaniciBilgileriniTanimla, this also sets the non-test host explicitly.
                // After this method runs, servisUrl stays on the chosen host for all later calls.
                if (Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu == "123410")
                {
                    servisUrl = "https://apitest.defterbeyan.gov.tr";
                }
                else
                {
                    servisUrl = "https://backend-p.defterbeyan.gov.tr";
                }
                // Both values are required. A dialog is shown and the throw is turned into the
                // prefixed exception by the catch below.
                if (eMetods.In("", Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, Kullanici_Bilgileri.SMMM_Portal_Parola))
                {
                    oDialog.Goster("SMMM Parola Bilgileri Boş", "Dikkat", MessageBoxButtons.OK);
                    throw new Exception("SMMM Parola Bilgisi Boş");
                }
                // Anonymous GET. The reply's Deger carries the captcha image as Base64 together
                // with the key that must be sent back with the answer.
                var Veri = Rest.Servise_Gonder($"{servisUrl}/rs/auth/captcha", "", clsRest.Method.Get,
                    clsRest.Veri_Cikti_Tipi.Json);
                
                var Veri_Model = JsonCikti.FromJson(Veri);
                var Portal_Gelen_Sonuc = eMethods.JsondanCevir<Portal_Captcha_Model>(Veri_Model.Deger); 
                // Blocks until the user closes the form. guvenlikForm.Anahtar then holds whatever
                // was typed.
                var guvenlikForm = new guvenlikAnahtar(eMethods.Base64ToImage(Portal_Gelen_Sonuc.Sonuc.Captcha));
                guvenlikForm.ShowDialog();
                // The typed answer goes into both Captcha and CaptchaAnswer, together with the
                // captcha key from the first reply, so the service can match the answer to the
                // image it issued.
                var Portala_Login_Giris = new Portala_Login_Model()
                {
                    LoginType = "ASSOS",
                    CaptchaKey = Portal_Gelen_Sonuc.Sonuc.Key,
                    Captcha = guvenlikForm.Anahtar,
                    CaptchaAnswer = guvenlikForm.Anahtar,
                    Username = Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu,
                    Password = Kullanici_Bilgileri.SMMM_Portal_Parola
                };
                var VeriJson = eMethods.JsonaCevir(Portala_Login_Giris);
                Veri = Rest.Servise_Gonder($"{servisUrl}/rs/auth/login", VeriJson, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json);
                // The login reply is read with the captcha model only to reach HataMesaji. The
                // token itself comes from the wrapper on the success path.
                Portal_Gelen_Sonuc = eMethods.JsondanCevir<Portal_Captcha_Model>(JsonCikti.FromJson(Veri).Deger);
                if (!string.IsNullOrEmpty(Portal_Gelen_Sonuc?.HataMesaji))
                {
                    var AlinanHata = Portal_Gelen_Sonuc?.HataMesaji;
                    oDialog.Goster( Portal_Gelen_Sonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK);
                    // When eMetods.In matches the error text against "aktif oturumu", OturumKurtar
                    // is tried. The second dialog appears only when that logout reports success,
                    // and the current call still returns false.
                    if(eMetods.In(AlinanHata, "aktif oturumu") && OturumKurtar())
                        oDialog.Goster( "Güvenli Çıkış yapıldı, İşleminizi Tekrar deneyiniz", "Dikkat", MessageBoxButtons.OK);

                }
                else
                {
                    // The wrapper is parsed again here because only its Token field is needed.
                    Token = JsonCikti.FromJson(Veri).Token;
                    // A new token starts in the Standart book type, so Defter_Turu_Degis must
                    // switch again if another type is wanted.
                    Aktif_Gonderim_Defter_Turu = Gonderim_Defter_Tur.Standart;
                    // Runs with the new Token. An error from that call throws and is reported
                    // through this method's catch.
                    Aktif_Mukellef_Bilgisi = Mukellef_Genel_Bilgileri_Yukle();
                    if (!eMetods.BosveyaNull(Token))
                    {
                        // The token and the current time are saved so OturumKurtar can end this
                        // session in a later run.
                        using (var ini = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            ini.Yaz("DefterBeyan", "Token", Token);
                            ini.Yaz("DefterBeyan", "Tarih", eMetods.toStr(DateTime.Now));
                        }
                    }
                }

                return !eMetods.BosveyaNull(Token);
            }
            catch (Exception err)
            {
                
                throw new Exception($"-- Entegrasyon Sistemi Hata Döndürdü -- \n" + err.Message);
            }

        }
        /// <summary>
        /// Gets or switches the session token. With no Vergi_TC and no Token it logs in; with a
        /// Vergi_TC and an existing Token it switches the session to that taxpayer. In the portal
        /// route without a Token it hands everything to Siteden_Token_Al and returns that result.
        /// </summary>
        private bool Servisten_Token_Al(string Vergi_TC = "")
        {
            try
            {
                // Portal route with no Token yet: the captcha login replaces the whole API-key
                // sequence below, and the Vergi_TC argument is not used in this branch.
                if (Portaldan_Token_Alinacak && eMetods.BosveyaNull(Token))
                {
                    return Siteden_Token_Al(false);
                }

                else if (!Portaldan_Token_Alinacak)
                {
                    // API route: the integrator token must exist before authorizewith, so it is
                    // fetched on demand, and its boolean result is ignored.
                    if (eMetods.BosveyaNull(eToken))
                    {
                        Ralvaro_Token_Al();
                    }
                }

                // Accountant API key pair with loginType API. This body is sent only to
                // authorizewith.
                var Json_Login_Stream = new loginDefter()
                {
                    apiKey = Kullanici_Bilgileri.SMMM_apiKey,
                    apiSecret = Kullanici_Bilgileri.SMMM_apiSecretKey,
                    loginType = "API"
                };

                var veriJson = JsonConvert.SerializeObject(Json_Login_Stream);
                var Veri = "";
                // First login posts the API keys and authorizes with eToken. A later call with a
                // tax or identity number switches the existing Token's session to that taxpayer by
                // a GET to the switch path, for example switch followed by the company's tax
                // number.
                if (eMetods.BosveyaNull(Token))
                {
                    Veri = Rest.Servise_Gonder($"{servisUrl}/rs/auth/authorizewith", veriJson, clsRest.Method.Post,
                        clsRest.Veri_Cikti_Tipi.Json,
                        eToken);
                }
                else if (!eMetods.BosveyaNull(Vergi_TC))
                {
                    Veri = Rest.Servise_Gonder($"{servisUrl}/rs/auth/switch/" + Vergi_TC, "", clsRest.Method.Get,
                        clsRest.Veri_Cikti_Tipi.Json, Token);
                }

                // Same unwrap for both requests. The new token is read from the wrapper's Token on
                // success.
                var Veri_Model = JsonCikti.FromJson(Veri);
                var Sonuc = eMethods.JsondanCevir<Defter_Beyan_Portal>(Veri_Model.Deger);

                if (!string.IsNullOrEmpty(Sonuc?.HataMesaji))
                {
                    var AlinanHata = Sonuc?.HataMesaji;
                    oDialog.Goster(Sonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK);
                    // Session conflict: OturumKurtar logs out the saved session, and the user is
                    // told to retry, whatever its result. This call then returns whether Token,
                    // unchanged by the failure, is non-empty.
                    if(eMetods.In(AlinanHata, "aktif oturumu"))
                    {
                        OturumKurtar();
                        oDialog.Goster( "Güvenli Çıkış yapıldı, İşleminizi Tekrar deneyiniz", "Dikkat", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // After a switch, Token belongs to the selected taxpayer, so the saved INI
                    // token and the taxpayer info below follow it.
                    Token = Veri_Model.Token;
                    Aktif_Gonderim_Defter_Turu = Gonderim_Defter_Tur.Standart;
                    Aktif_Mukellef_Bilgisi = Mukellef_Genel_Bilgileri_Yukle();
                    if (!eMetods.BosveyaNull(Token))
                    {
                        using (var ini = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            ini.Yaz("DefterBeyan", "Token", Token);
                            ini.Yaz("DefterBeyan", "Tarih", eMetods.toStr(DateTime.Now));
                        }
                    }
                }
                // True when a Token is held after the call, which on the error path may be the
                // token from before the call.
                return !eMetods.BosveyaNull(Token);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Ends a session saved by an earlier run. It reads the saved time, loads the saved token
        /// into Token, logs it out, and then empties Token. It returns the logout result, or false
        /// when no parseable time is stored.
        /// </summary>
        public bool OturumKurtar(bool MesajCiksin = true)
        {
            using (var ini = new INIFile(ProgramTanimlar.program_tanimlari))
            {
                // Time and token are those written by Siteden_Token_Al or Servisten_Token_Al under
                // the DefterBeyan section of the definitions INI.
                var OturumTarih = ini.OkuString("DefterBeyan", "Tarih");
                if (!eMetods.BosveyaNull(OturumTarih))
                {
                    if (DateTime.TryParse(OturumTarih, out DateTime OturumZamani))
                    {
                        if (OturumZamani.Subtract(DateTime.Now).Minutes > 10)
                        {
                            return false;
                        }
                        // Overwrites the in-memory Token with the saved one, so any token held
                        // before this call is discarded.
                        Token = ini.OkuString("DefterBeyan", "Token");
                        var gelenCevap = Servisten_Cikis_Yap(MesajCiksin);
                        // Token is emptied even when the logout reported an error.
                        // Servisten_Cikis_Yap already cleared it on success.
                        Token = "";
                        return gelenCevap;
                    }
                }
            }


            return false;
        }
        #endregion

        #region Defter Türü Değiştirme ve Zorunlu Listeleri Servisten Alma
        /// <summary>
        /// Switches the session's book type and replaces Token with the one returned for that type.
        /// It returns true when the type is already active, is BasitUsul, or the switch succeeds;
        /// it returns false without a Token or on a service error. Exceptions are rethrown with a
        /// warning prefix.
        /// </summary>
        public bool Defter_Turu_Degis(Gonderim_Defter_Tur GonderimDefterTuru)
        {
            try
            {
                if (!eMetods.BosveyaNull(Token))
                {
                    // BasitUsul is accepted without contacting the service, and
                    // Aktif_Gonderim_Defter_Turu is left as it was.
                    if (GonderimDefterTuru == Gonderim_Defter_Tur.BasitUsul) return true;
                    // Avoids a second call for the type already active. After a fresh login that
                    // is Standart.
                    if (Aktif_Gonderim_Defter_Turu == GonderimDefterTuru) return true;
                    // The path ends with the enum's Description: Isletme sends is, and SM sends
                    // sm. Standart also carries sm, but it equals the type set at login, so the
                    // check above normally returns first.
                    var Veri = Rest.Servise_Gonder(
                        $"{servisUrl}/rs/api/kullanici/defterdegistir/" + eMetods.AciklamaGetir(GonderimDefterTuru), "",
                        clsRest.Method.Get,
                        clsRest.Veri_Cikti_Tipi.Json, Token);
                    var Veri_Sonuc = JsonConvert.DeserializeXmlNode(Veri, "root");
                    var Veri_XML = JsonConvert.DeserializeXmlNode(Veri_Sonuc.SelectSingleNode("//Deger").InnerText, "root");
                    if (!eMetods.IsNull(Veri_XML.SelectSingleNode("//errorMessage")))
                    {
                        var hataMesaji = Veri_XML.SelectSingleNode("//errorMessage").InnerText;
                        if (!eMetods.BosveyaNull(hataMesaji))
                        {
                            oDialog.Goster(hataMesaji, "Defter Beyan Sistemi Hata Döndürdü", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        // The reply carries a token for the new book type. Later calls must use
                        // it, so it replaces the current Token.
                        Token = Veri_Sonuc.SelectSingleNode("//Token").InnerText;
                        Aktif_Gonderim_Defter_Turu = GonderimDefterTuru;
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception("Entegrasyon Sistem Uyarısı" + ex.Message);
            }
        }
        /// <summary>
        /// Logs in for the configured company. Both the accountant's and the company's tax numbers
        /// must be set. It gets an accountant token when none exists, then switches to the company
        /// whenever its number differs from the accountant's. Exceptions are logged and rethrown
        /// with the original as inner exception.
        /// </summary>
        private bool Defter_Beyan_Giris()
        {

            // Without either number no login is attempted. The dialog appears on whichever thread
            // called, including the integration-key worker.
            if (eMetods.BosveyaNull(Kullanici_Bilgileri.SMMM_VergiNo) ||
                eMetods.BosveyaNull(Kullanici_Bilgileri.Firma_Vergino))
            {
                oDialog.Goster(
                    "SMMM veya Seçilen Firmanın Vergi No Bilgileri Boş!\nDefter Beyana Giriş yapılamaz",
                    "Dikkat", MessageBoxButtons.OK);
                return false;
            }

            string Vergi_TC = eMetods.IsNull(Kullanici_Bilgileri.Firma_Vergino)
                ? Kullanici_Bilgileri.Firma_Tckimlikno
                : Kullanici_Bilgileri.Firma_Vergino;

            try
            {
                if (eMetods.BosveyaNull(Token))
                {
                    // First call logs in as the accountant. The second call switches the new token
                    // to the company only when the numbers differ, for example an accountant
                    // number different from the company's tax number leads to a switch request.
                    if (Servisten_Token_Al(""))
                    {
                        return (Kullanici_Bilgileri.SMMM_VergiNo != Vergi_TC)
                            ? Servisten_Token_Al(Vergi_TC)
                            : true;
                    }
                }
                else
                {
                    // Existing session: only the switch step runs, and it is skipped when the
                    // accountant and the company share the number.
                    return (Kullanici_Bilgileri.SMMM_VergiNo != Vergi_TC)
                        ? Servisten_Token_Al(Vergi_TC)
                        : true;
                }
                // Reached when the initial login returned false, for example after a service error
                // dialog.
                return false;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Errror");
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Public entry point for a login. It records the chosen route (portal or API), logs in for
        /// the company, and then sets the book type. It returns false when login fails and rethrows
        /// any exception with a prefix after logging it.
        /// </summary>
        public bool Defter_Beyan_Girisi_Yap(Gonderim_Defter_Tur GonderimDefterTuru, bool _Portal_Yontemi_Kullan = false)
        {
            try
            {
                eMetods.Logla("DefterSistem", "Test");
                // Stored before Defter_Beyan_Giris because Servisten_Token_Al reads it to choose
                // the route.
                Portaldan_Token_Alinacak = _Portal_Yontemi_Kullan;

                if (Defter_Beyan_Giris())
                {
                    eMetods.Logla("Defter_Beyan_Giris.Alti", "Test");
                    // Only SM and Isletme need a service-side switch. BasitUsul and Standart
                    // succeed as soon as the login does.
                    switch (GonderimDefterTuru)
                    {
                        case Gonderim_Defter_Tur.SM:
                        case Gonderim_Defter_Tur.Isletme:
                            return Defter_Turu_Degis(GonderimDefterTuru);
                        case Gonderim_Defter_Tur.BasitUsul:
                            return true;
                        case Gonderim_Defter_Tur.Standart:
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Errror");
                throw new Exception("Hata:" + ex.Message, ex);
            }
        }
        #endregion

        #region Gelir Gider Listeleri
        /// <summary>
        /// The Category attribute holds the path segment used by Defter_Gonder: gelirbelgeislemleri
        /// for Gelir, giderbelgeislemleri for Gider. Tumu has no category.
        /// </summary>
        public enum Defter_Islemi
        {
            [Description("Tümü")] Tumu = 0,
            [Category("gelirbelgeislemleri")][Description("Gelir")] Gelir = 1,
            [Category("giderbelgeislemleri")][Description("Gider")] Gider = -1
        }

        /// <summary>
        /// Each Description is a path template. {0} is filled with the category of the operation;
        /// {1} in delete would take a record id, but Defter_Gonder passes only one argument.
        /// </summary>
        public enum Defter_Yontemi
        {
            [Description("api/{0}/create")] create = 1,
            [Description("api/{0}/delete/{1}")] delete = 2,
            [Description("api/{0}/update")] update = 3
        }
        /// <summary>
        /// Posts a prepared income or expense JSON document to the bookkeeping path built from the
        /// two enums, and returns the raw reply text. It returns an empty string when the REST
        /// helper or Token is missing, the data is empty, or Yontem is not create.
        /// </summary>
        public string Defter_Gonder(string Veri, Defter_Islemi Islem, Defter_Yontemi Yontem)
        {
            string Veri_Gelen = "";
            // All four conditions must hold. With update or delete nothing is sent and the empty
            // string is returned.
            if (!eMetods.IsNull(Rest) && !eMetods.BosveyaNull(Token) && !eMetods.BosveyaNull(Veri) && Yontem == Defter_Yontemi.create)
            {
                try
                {
                    // Builds the path from the enum attributes. Gelir with create fills
                    // api/{0}/create with gelirbelgeislemleri, and the request goes to
                    // rs/api/gelirbelgeislemleri/create.
                    string Defter_Kategori = string.Format(eMetods.AciklamaGetir(Yontem), eMetods.KategoriGetir(Islem));
                    Veri_Gelen = Rest.Servise_Gonder($"{servisUrl}/rs/" + Defter_Kategori, Veri, clsRest.Method.Post,
                        clsRest.Veri_Cikti_Tipi.Veri, Token);
                }
                catch (Exception ex)
                {
                    throw new Exception($"Hata ile karşılaşıldı\n{ex.Message}");
                }
            }
            return Veri_Gelen;
        }
        #endregion


        #region Beyanname Bilgileri giriş - Listeleme
        /// <summary>
        /// Descriptions are the path segments for each return type, for example muhtasar_beyanname
        /// for muhtasar.
        /// </summary>
        public enum Beyanname_Tipi
        {
            [Description("gecici")] gecici = 3,
            [Description("muhtasar_beyanname")] muhtasar = 1,
            [Description("muhtasar_sgk_beyanname")] muhtasar_sgk = 2,
        }

        /// <summary>
        /// Path templates for Beyanname_Islemleri. {0} takes the return type's Description, and {1}
        /// takes BeyannameID for the id-based operations.
        /// </summary>
        public enum Beyanname_Yontemi
        {
            [Description("/rs/{0}/create")] create = 1,
            [Description("/rs/{0}/delete/{1}")] delete = 2,
            [Description("/rs/{0}/updatenovalidation")] updatenovalidition = 3,
            [Description("/rs/{0}/update")] update = 4,
            [Description("/rs/{0}/find/{1}")] find = 5,
            [Description("/rs/{0}/search")] search = 6
        }
        #endregion

        #region Defter Beyan Sitesindeki Alt Başlıkları aktarma
        /// <summary>
        /// Searches a system definition list such as document or sale types by its code, using the
        /// integrator token rather than the session Token. The body is the json text from the
        /// resources, and the reply is returned prettified.
        /// </summary>
        public string Sistem_Tanimlari_Getir(string TanimKodu)
        {
            // Fetches the integrator token on demand, so this works before any taxpayer login has
            // been made.
            if (eMetods.BosveyaNull(eToken))
            {
                Ralvaro_Token_Al();
            }

            return eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/api/sistemvarliklari/search/" + TanimKodu, Resources.json, clsRest.Method.Post,
                clsRest.Veri_Cikti_Tipi.Veri, eToken));
        }

        /// <summary>
        /// Searches the service-sale subtypes with the session Token and returns the text of the
        /// first kod node anywhere in the reply. It returns an empty string when there is no Token
        /// or no such node.
        /// </summary>
        public string HizmetStoklariniGetir()
        {
            if (!eMetods.BosveyaNull(Token))
            {
                var allData = eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/hizmetsatisialtturu/search", Resources.json, clsRest.Method.Post,
                    clsRest.Veri_Cikti_Tipi.Veri, Token));
                var Veri_Sonuc = JsonConvert.DeserializeXmlNode(allData, "root");
                // XPath //kod picks only the first matching node, so with several records the
                // others are ignored.
                var kod = Veri_Sonuc.SelectSingleNode("//kod");
                if (!eMetods.IsNull(kod))
                {
                    return kod.InnerText;
                }
            }
            return "";

        }

        /// <summary>
        /// Logs in, reads every service-sale subtype from the portal, appends one row per record to
        /// Dt, and logs out. Dt must already have all the columns assigned below. Errors are
        /// logged, followed by a silent logout, and rows added before the error stay in Dt.
        /// </summary>
        public void  Hizmet_Stoklarini_Ekle(DataTable Dt)
        {
            try
            {
                // Without the accountant API keys the method returns without logging in and leaves
                // Dt unchanged.
                if (eMetods.BosveyaNull(Kullanici_Bilgileri.SMMM_apiKey)
                    || eMetods.BosveyaNull(Kullanici_Bilgileri.SMMM_apiSecretKey))
                {
                    return;
                }
                // A failed login skips both the search and the logout. Exceptions thrown by the
                // login go to the catch, which logs and logs out.
                if (Defter_Beyan_Giris())
                {
                    if (!eMetods.BosveyaNull(Token))
                    {
                        var allData = eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/hizmetsatisialtturu/search", Resources.json, clsRest.Method.Post,
                            clsRest.Veri_Cikti_Tipi.Veri, Token));
                        var Veri_Sonuc = JsonConvert.DeserializeXmlNode(allData, "root");
                        // Each resultContainer node in the converted reply is one subtype record,
                        // and each one becomes a row.
                        XmlNodeList Nodelar = Veri_Sonuc.SelectNodes("//resultContainer");
                        foreach (XmlElement Eleman in Nodelar)
                        {
                            DataRow dr = Dt.NewRow();
                            dr["beykodaciklama"] = "HİZMET-" + Eleman["kayitTuru"].InnerText;
                            // The local code is the portal code shifted into a fixed range. A
                            // portal kod of 5 becomes 200020005. A non-numeric kod throws and
                            // sends control to the catch.
                            dr["kod"] = Convert.ToInt32(Eleman["kod"].InnerText) + 200020000;
                            dr["aciklama"] =  Eleman["kayitTuru"].InnerText;
                            dr["beyankod"] = Eleman["kod"].InnerText;
                            dr["basitusul"] = true;
                            dr["isletme"] = true;
                            dr["sm"] = true;
                            dr["anagrup"] = 20;
                            dr["analiz_kaynak"] = 3;
                            dr["analiz_kodu"] = "600 ";
                            dr["og_beykodaciklama"] = "Portalda Açılmış";
                            dr["og_kod"] = 200020000;
                            dr["og_beyankod"] = 2;
                            Dt.Rows.Add(dr);
                        }
                    }
                    // Logs out without a dialog so the session opened by this method does not stay
                    // open.
                    Servisten_Cikis_Yap(false);
                }
            }

            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                Servisten_Cikis_Yap(false);
            }
        }

        /// <summary>
        /// Posts the create body from resources to the service-sale subtype endpoint with the
        /// current Token. A service error message is shown in a dialog, and exceptions are logged
        /// and rethrown with a warning prefix.
        /// </summary>
        public bool Hizmet_Stok_Karti_Ac()
        {
            try
            {
                if (!eMetods.BosveyaNull(Token))
                {
                    var Veri = Rest.Servise_Gonder($"{servisUrl}/rs/hizmetsatisialtturu/create",
                        Resources.json_KayitAc, clsRest.Method.Post,
                        clsRest.Veri_Cikti_Tipi.Json, Token);
                    var Veri_Sonuc = JsonConvert.DeserializeXmlNode(Veri, "root");
                    var Veri_XML = JsonConvert.DeserializeXmlNode(Veri_Sonuc.SelectSingleNode("//Deger").InnerText, "root");
                    if (!eMetods.IsNull(Veri_XML.SelectSingleNode("//errorMessage")))
                    {
                        var hataMesaji = Veri_XML.SelectSingleNode("//errorMessage").InnerText;
                        if (!eMetods.BosveyaNull(hataMesaji))
                        {
                            oDialog.Goster(hataMesaji, "Defter Beyan Sistemi Hata Döndürdü", MessageBoxButtons.OK);
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                throw new Exception("Entegrasyon Sistem Uyarısı" + ex.Message);
            }
        }


        /// <summary>
        /// Logs in and, when a Token is held, searches the commercial-goods subtypes with the same
        /// search body as the other list methods.
        /// </summary>
        public void Ticari_Mallari_Ekle(DataTable Dt)
        {
            if (Defter_Beyan_Giris())
            {
                if (!eMetods.BosveyaNull(Token))
                {
                    var Veri2 = Rest.Servise_Gonder($"{servisUrl}/rs/ticarimalaltturu/search", Resources.json,
                        clsRest.Method.Post,
                        clsRest.Veri_Cikti_Tipi.Veri, Token);

                    var Veri_Sonuc2 = JsonConvert.DeserializeXmlNode(eMethods.Json_Guzellestir(Veri2), "root");
                }
            }
        }



        /// <summary>
        /// Returns a two-column table (kod, aciklama) of income or expense document types from the
        /// system definitions. The element names to read are chosen by KodAlani and AciklamaAlani.
        /// It returns an empty table when the reply is empty and null after logging when anything
        /// throws.
        /// </summary>
        public DataTable Belge_Turleri_Ver(Defter_Islemi GelirGider, string KodAlani, string AciklamaAlani)
        {
            try
            {
                DataTable dt = new DataTable();
                string kod = "";
                // Gelir and Gider pick the definition code. Tumu matches no case, so the search is
                // sent with an empty code.
                switch (GelirGider)
                {
                    case Defter_Islemi.Gider:
                        kod = "gider_belge_turu";
                        break;
                    case Defter_Islemi.Gelir:
                        kod = "gelir_belge_turu";
                        break;
                }
                dt.Columns.Add("kod", typeof(string));
                dt.Columns.Add("aciklama", typeof(string));
                var gelenDeger = Sistem_Tanimlari_Getir(kod);
                if (!eMetods.BosveyaNull(gelenDeger))
                {
                    // The reply is wrapped under a Row property before conversion because Json.NET
                    // can only turn an object into XML, not a bare top-level array.
                    var Veri_Sonuc = JsonConvert.DeserializeXmlNode("{\"Row\":" + gelenDeger + "}", "root");
                    XmlNodeList Nodelar = Veri_Sonuc.SelectNodes("//Row//resultContainer");
                    foreach (XmlElement Eleman in Nodelar)
                    {
                        DataRow dr = dt.NewRow();
                        // If a record has no child element with the requested name, the indexer
                        // yields null and reading InnerText throws, which makes the method log and
                        // return null.
                        dr["kod"] = Eleman[KodAlani].InnerText;
                        dr["aciklama"] = Eleman[AciklamaAlani].InnerText;
                        dt.Rows.Add(dr);
                    }

                }
                return dt;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                return null;
            }
        }
        /// <summary>
        /// Same as Belge_Turleri_Ver but reads purchase types for Gider and sale types for Gelir.
        /// By default it takes the elements named kod and aciklama.
        /// </summary>
        public DataTable AlisSatis_Turleri_Ver(Defter_Islemi GelirGider, string KodAlani = "kod", string AciklamaAlani = "aciklama")
        {
            try
            {
                DataTable dt = new DataTable();
                string kod = "";
                switch (GelirGider)
                {
                    case Defter_Islemi.Gider:
                        kod = "alis_turu";
                        break;
                    case Defter_Islemi.Gelir:
                        kod = "satis_turu";
                        break;
                }
                dt.Columns.Add("kod", typeof(string));
                dt.Columns.Add("aciklama", typeof(string));
                var gelenDeger = Sistem_Tanimlari_Getir(kod);
                if (!eMetods.BosveyaNull(gelenDeger))
                {
                    var Veri_Sonuc = JsonConvert.DeserializeXmlNode("{\"Row\":" + gelenDeger + "}", "root");
                    XmlNodeList Nodelar = Veri_Sonuc.SelectNodes("//Row//resultContainer");
                    foreach (XmlElement Eleman in Nodelar)
                    {
                        DataRow dr = dt.NewRow();
                        dr["kod"] = Eleman[KodAlani].InnerText;
                        dr["aciklama"] = Eleman[AciklamaAlani].InnerText;
                        dt.Rows.Add(dr);
                    }

                }
                return dt;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                return null;
            }
        }

        #endregion
        /// <summary>
        /// Runs one return operation for a return type with the session Token and returns the raw
        /// reply text. It returns an empty string when there is no Token or when the service
        /// reports HataMesaji, which is also shown in a dialog. Exceptions are logged and rethrown
        /// with a warning prefix.
        /// </summary>
        public string Beyanname_Islemleri(Beyanname_Tipi Beyan_Tip, Beyanname_Yontemi Islem_Yontemi, string Veri, string BeyannameID = null)
        {

            try
            {
                if (!eMetods.BosveyaNull(Token))
                {
                    string islem = "", Veri_Gelen = "";
                    // create and search take only the type segment. For example, muhtasar with
                    // create gives /rs/muhtasar_beyanname/create.
                    switch (Islem_Yontemi)
                    {
                        case Beyanname_Yontemi.create:
                        case Beyanname_Yontemi.search:
                            islem = string.Format(eMetods.AciklamaGetir(Islem_Yontemi),
                                $"{eMetods.AciklamaGetir(Beyan_Tip)}");
                            break;
                        case Beyanname_Yontemi.updatenovalidition:
                        case Beyanname_Yontemi.update:
                        case Beyanname_Yontemi.delete:
                        case Beyanname_Yontemi.find:
                            // The id-based operations also insert BeyannameID. Gecici with find
                            // and id 42 gives /rs/gecici/find/42. A null id leaves that part
                            // empty.
                            islem = string.Format(eMetods.AciklamaGetir(Islem_Yontemi),
                                $"{eMetods.AciklamaGetir(Beyan_Tip)}",
                                BeyannameID);
                            break;
                    }
                    try
                    {
                        // Every operation is sent as POST with Veri as the body, including delete
                        // and find.
                        Veri_Gelen = Rest.Servise_Gonder($"{servisUrl}" + islem, Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"Entegrasyon Sistemi Hata Döndürdü\n{ex.Message}");
                    }
                    // Null-conditional access lets a reply that does not parse into a wrapper go
                    // on to deserialization with a null Deger.
                    var Veri_Model = JsonCikti.FromJson(Veri_Gelen);
                    var Sonuc = eMethods.JsondanCevir<Defter_Beyan_Portal>(Veri_Model?.Deger);
                    if (!string.IsNullOrEmpty(Sonuc?.HataMesaji))
                    {
                        oDialog.Goster(Sonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK);
                        return "";
                    }
                    // The whole wrapper text is returned, not just Deger, so callers must unwrap
                    // it themselves.
                    return Veri_Gelen;
                }
                return "";
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                throw new Exception("Entegrasyon Sistem Uyarısı" + ex.Message);
            }
        }
        #region Defter Beyan Listeleri
        //Sınıflarda kullanma.
        /// <summary>
        /// Servise giriş için gönderilen bilgiler.
        /// </summary>
        public class loginDefter
        {
            /// <summary>
            /// Login body. loginType selects the scheme: ENTEGRATOR with the integrator pair in
            /// Ralvaro_Token_Al, API with the accountant pair in Servisten_Token_Al.
            /// </summary>
            public string apiKey { get; set; }
            public string apiSecret { get; set; }
            public string loginType { get; set; }
        }

        #region Gelir Gider Sınıfları
        /// <summary>
        /// Defter Beyana gönderilmek için hazır json verisi dönülür.
        /// </summary>
        public class JsonGiderBelgeleri
        {
            /// <summary>
            /// Root object whose single giderBelgeleri list holds the expense documents in one
            /// request.
            /// </summary>
            public List<giderBelgeleri> giderBelgeleri { get; set; }
        }

        /// <summary>
        /// Gerekli parametreler sınıf içinde tutulur.
        /// </summary>
        [Serializable]
        public class giderBelgeleri
        {
            /// <summary>
            /// Fields back the lowerCamel properties below. With Json.NET those property names are
            /// used as the JSON keys unchanged.
            /// </summary>
            private string _kayittarihi;
            private string _belgeTarihi;
            private string _belgeSeriNo;
            private string _belgeSiraNo;
            private string _vergiDairesiKodu;
            private string _tcknVkn;
            private string _ad;
            private string _soyad;
            private bool _iade;
            private bool _adresiGuncelleme;
            private string _adresBilgisi;
            private bool _topluKayit;
            private List<giderDto> _kayitlar;
            private string _giderBelgeTuruKodu;
            /// <summary>
            /// Nullable, so an unset document count stays distinct from zero. With Json.NET's
            /// default settings it is written as null.
            /// </summary>
            private int? _belgeAdedi;
            public string kayitTarihi { get { return _kayittarihi; } set { _kayittarihi = value; } }
            public string belgeTarihi { get { return _belgeTarihi; } set { _belgeTarihi = value; } }
            public string belgeSeriNo { get { return _belgeSeriNo; } set { _belgeSeriNo = value; } }
            public string belgeSiraNo { get { return _belgeSiraNo; } set { _belgeSiraNo = value; } }
            public string vergiDairesiKodu { get { return _vergiDairesiKodu; } set { _vergiDairesiKodu = value; } }
            public string tcknVkn { get { return _tcknVkn; } set { _tcknVkn = value; } }
            public string ad { get { return _ad; } set { _ad = value; } }
            public string soyad { get { return _soyad; } set { _soyad = value; } }
            public bool iade { get { return _iade; } set { _iade = value; } }
            public bool adresiGuncelleme { get { return _adresiGuncelleme; } set { _adresiGuncelleme = value; } }
            public string adresBilgisi { get { return _adresBilgisi; } set { _adresBilgisi = value; } }
            public bool topluKayit { get { return _topluKayit; } set { _topluKayit = value; } }
            public List<giderDto> kayitlar { get { return _kayitlar; } set { _kayitlar = value; } }
            public string giderBelgeTuruKodu { get { return _giderBelgeTuruKodu; } set { _giderBelgeTuruKodu = value; } }
            public int? belgeAdedi { get { return _belgeAdedi; } set { _belgeAdedi = value; } }
        }

        /// <summary>
        /// Gideri oluşturan parametreleri tutar.
        /// </summary>
        [Serializable]
        public class giderDto
        {
            /// <summary>
            /// One expense line. The nullable members can stay unset, while birimFiyat, tutar and
            /// iade always carry a value and default to 0 or false.
            /// </summary>
            private string _aciklama;
            private int? _miktar;
            private string _birimKodu;
            private decimal _birimFiyat;
            private decimal _tutar;
            /// <summary>
            /// gercekTutar, kdv and kdvOrani are nullable here, unlike gelirDto, where kdv and
            /// kdvOrani are plain decimals.
            /// </summary>
            private decimal? _gercekTutar;
            private decimal? _kdv;
            private decimal? _kdvOrani;
            private string _kismiTevkifatKodu;
            private decimal? _kismiTevkifatOrani;
            private string _stopajKodu;
            private decimal? _stopajOrani;
            private decimal? _stopajTutari;
            private string _giderKayitTuruKodu;
            private string _giderKayitAltTuruKodu;
            private string _odemeTuruKodu;
            private string _hesaplamaYontemiKodu;
            private string _amortismanYontemiKodu;
            private string _sabitKiymetTuruKodu;
            private string _ozelKodKodu;
            private string _kodu;
            private string _adi;
            private string _iktisadiKiymetKodu;
            private int? _periyot;
            private int? _tevkifatDurumKodu;
            private bool _iade;
            private string _alisTuruKodu;
            private int? _damgaVergisiKodu;
            public string aciklama { get { return _aciklama; } set { _aciklama = value; } }
            public int? miktar { get { return _miktar; } set { _miktar = value; } }
            public string birimKodu { get { return _birimKodu; } set { _birimKodu = value; } }
            public decimal birimFiyat { get { return _birimFiyat; } set { _birimFiyat = value; } }
            public decimal tutar { get { return _tutar; } set { _tutar = value; } }
            public decimal? gercekTutar { get { return _gercekTutar; } set { _gercekTutar = value; } }
            public decimal? kdv { get { return _kdv; } set { _kdv = value; } }
            public decimal? kdvOrani { get { return _kdvOrani; } set { _kdvOrani = value; } }
            public string kismiTevkifatKodu { get { return _kismiTevkifatKodu; } set { _kismiTevkifatKodu = value; } }
            public decimal? kismiTevkifatOrani { get { return _kismiTevkifatOrani; } set { _kismiTevkifatOrani = value; } }
            public string stopajKodu { get { return _stopajKodu; } set { _stopajKodu = value; } }
            public decimal? stopajOrani { get { return _stopajOrani; } set { _stopajOrani = value; } }
            public decimal? stopajTutari { get { return _stopajTutari; } set { _stopajTutari = value; } }
            public string giderKayitTuruKodu { get { return _giderKayitTuruKodu; } set { _giderKayitTuruKodu = value; } }
            public string giderKayitAltTuruKodu { get { return _giderKayitAltTuruKodu; } set { _giderKayitAltTuruKodu = value; } }
            public string odemeTuruKodu { get { return _odemeTuruKodu; } set { _odemeTuruKodu = value; } }
            public string hesaplamaYontemiKodu { get { return _hesaplamaYontemiKodu; } set { _hesaplamaYontemiKodu = value; } }
            public string amortismanYontemiKodu { get { return _amortismanYontemiKodu; } set { _amortismanYontemiKodu = value; } }
            public string sabitKiymetTuruKodu { get { return _sabitKiymetTuruKodu; } set { _sabitKiymetTuruKodu = value; } }
            public string ozelKodKodu { get { return _ozelKodKodu; } set { _ozelKodKodu = value; } }
            public string kodu { get { return _kodu; } set { _kodu = value; } }
            public string adi { get { return _adi; } set { _adi = value; } }
            public string iktisadiKiymetKodu { get { return _iktisadiKiymetKodu; } set { _iktisadiKiymetKodu = value; } }
            public int? periyot { get { return _periyot; } set { _periyot = value; } }
            public int? tevkifatDurumKodu { get { return _tevkifatDurumKodu; } set { _tevkifatDurumKodu = value; } }
            public bool iade { get { return _iade; } set { _iade = value; } }
            public string alisTuruKodu
            {
                get
                {
                    return _alisTuruKodu;
                }
                set { _alisTuruKodu = value; }
            }
            public int? damgaVergisiKodu { get { return _damgaVergisiKodu; } set { _damgaVergisiKodu = value; } }
        }
        #endregion

        #region Beyanname
        #region Gelir-Gider
        public class JsonGelirBelgeleri
        {
            /// <summary>
            /// Root object whose single gelirBelgeleri list holds the income documents in one
            /// request.
            /// </summary>
            public List<gelirBelgeleri> gelirBelgeleri { get; set; }
        }

        /// <summary>
        /// Gelir Belgeleri Bilgi Sınıfı
        /// </summary>
        [Serializable]
        public class gelirBelgeleri
        {
            /// <summary>
            /// Income document header. Compared with giderBelgeleri it adds credit-card amount,
            /// document total and an optional nihaiTuketici flag, and has no document count.
            /// </summary>
            private string _kayittarihi;
            private string _belgeTarihi;
            private string _belgeSeriNo;
            private string _belgeSiraNo;
            private string _vergiDairesiKodu;
            private string _tcknVkn;
            private string _ad;
            private string _soyad;
            private bool _iade;
            private bool _adresiGuncelleme;
            private string _adresBilgisi;
            private bool _topluKayit;
            private List<gelirDto> _kayitlar;
            private string _gelirBelgeTuruKodu;
            /// <summary>
            /// Non-nullable amounts, so an unset credit-card amount or document total is sent as 0
            /// rather than left out.
            /// </summary>
            private decimal _krediKartiTutari;
            private decimal _belgeTutari;
            /// <summary>
            /// Nullable flag. Left unset it means neither true nor false.
            /// </summary>
            private bool? _nihaiTuketici;
            public string kayitTarihi { get { return _kayittarihi; } set { _kayittarihi = value; } }
            public string belgeTarihi { get { return _belgeTarihi; } set { _belgeTarihi = value; } }
            public string belgeSeriNo { get { return _belgeSeriNo; } set { _belgeSeriNo = value; } }
            public string belgeSiraNo { get { return _belgeSiraNo; } set { _belgeSiraNo = value; } }
            public string vergiDairesiKodu { get { return _vergiDairesiKodu; } set { _vergiDairesiKodu = value; } }
            public string tcknVkn { get { return _tcknVkn; } set { _tcknVkn = value; } }
            public string ad { get { return _ad; } set { _ad = value; } }
            public string soyad { get { return _soyad; } set { _soyad = value; } }
            public bool iade { get { return _iade; } set { _iade = value; } }
            public bool adresiGuncelleme { get { return _adresiGuncelleme; } set { _adresiGuncelleme = value; } }
            public string adresBilgisi { get { return _adresBilgisi; } set { _adresBilgisi = value; } }
            public bool topluKayit { get { return _topluKayit; } set { _topluKayit = value; } }
            public List<gelirDto> kayitlar { get { return _kayitlar; } set { _kayitlar = value; } }
            public string gelirBelgeTuruKodu { get { return _gelirBelgeTuruKodu; } set { _gelirBelgeTuruKodu = value; } }
            public decimal krediKartiTutari { get { return _krediKartiTutari; } set { _krediKartiTutari = value; } }
            public decimal belgeTutari { get { return _belgeTutari; } set { _belgeTutari = value; } }
            public bool? nihaiTuketici { get { return _nihaiTuketici; } set { _nihaiTuketici = value; } }
        }

        /// <summary>
        /// Gelir Parametreleri Bilgi Sınıfı
        /// </summary>
        [Serializable]
        public class gelirDto
        {
            /// <summary>
            /// One income line, including exemption, export, refund and other-operation code and
            /// rate pairs. Each code is a string, and each rate is a nullable decimal that can stay
            /// unset.
            /// </summary>
            private string _aciklama;
            private int? _miktar;
            private string _birimKodu;
            private decimal _birimFiyat;
            private decimal _tutar;
            private decimal? _gercekTutar;
            /// <summary>
            /// kdv and kdvOrani are required decimals in income lines and default to 0 when not
            /// assigned.
            /// </summary>
            private decimal _kdv;
            private decimal _kdvOrani;
            private string _kismiTevkifatKodu;
            private decimal? _kismiTevkifatOrani;
            private string _stopajKodu;
            private decimal? _stopajOrani;
            private decimal? _stopajTutari;
            private string _satisTuruKodu;
            private string _gelirKayitTuruKodu;
            private string _gelirKayitAltTuruKodu;
            private string _kismiIstisnaKodu;
            private decimal? _kismiIstisnaOrani;
            private string _tamIstisnaKodu;
            private decimal? _tamIstisnaOrani;
            private string _ihracKayitliTeslimKodu;
            private decimal? _ihracKayitliTeslimOrani;
            private string _digerIadeHakkiKodu;
            private decimal? _digerIadeHakkiOrani;
            private string _digerIslemlerKodu;
            private decimal? _digerIslemlerOrani;
            private decimal? _netDefterDegeri;
            /// <summary>
            /// String id rather than a number, so it is passed through exactly as given.
            /// </summary>
            private string _sabitKiymetId;
            private string _iadeKismiTevkifatKodu;
            private decimal? _iadeKismiTevkifatOrani;
            public string aciklama { get { return _aciklama; } set { _aciklama = value; } }
            public int? miktar { get { return _miktar; } set { _miktar = value; } }
            public string birimKodu { get { return _birimKodu; } set { _birimKodu = value; } }
            public decimal birimFiyat { get { return _birimFiyat; } set { _birimFiyat = value; } }
            public decimal tutar { get { return _tutar; } set { _tutar = value; } }
            public decimal? gercekTutar { get { return _gercekTutar; } set { _gercekTutar = value; } }
            public decimal kdv { get { return _kdv; } set { _kdv = value; } }
            public decimal kdvOrani { get { return _kdvOrani; } set { _kdvOrani = value; } }
            public string kismiTevkifatKodu { get { return _kismiTevkifatKodu; } set { _kismiTevkifatKodu = value; } }
            public decimal? kismiTevkifatOrani { get { return _kismiTevkifatOrani; } set { _kismiTevkifatOrani = value; } }
            public string stopajKodu { get { return _stopajKodu; } set { _stopajKodu = value; } }
            public decimal? stopajOrani { get { return _stopajOrani; } set { _stopajOrani = value; } }
            public decimal? stopajTutari { get { return _stopajTutari; } set { _stopajTutari = value; } }
            public string satisTuruKodu { get { return _satisTuruKodu; } set { _satisTuruKodu = value; } }
            public string gelirKayitTuruKodu { get { return _gelirKayitTuruKodu; } set { _gelirKayitTuruKodu = value; } }
            public string gelirKayitAltTuruKodu { get { return _gelirKayitAltTuruKodu; } set { _gelirKayitAltTuruKodu = value; } }
            public string kismiIstisnaKodu { get { return _kismiIstisnaKodu; } set { _kismiIstisnaKodu = value; } }
            public decimal? kismiIstisnaOrani { get { return _kismiIstisnaOrani; } set { _kismiIstisnaOrani = value; } }
            public string tamIstisnaKodu { get { return _tamIstisnaKodu; } set { _tamIstisnaKodu = value; } }
            public decimal? tamIstisnaOrani { get { return _tamIstisnaOrani; } set { _tamIstisnaOrani = value; } }
            public string ihracKayitliTeslimKodu { get { return _ihracKayitliTeslimKodu; } set { _ihracKayitliTeslimKodu = value; } }
            public decimal? ihracKayitliTeslimOrani { get { return _ihracKayitliTeslimOrani; } set { _ihracKayitliTeslimOrani = value; } }
            public string digerIadeHakkiKodu { get { return _digerIadeHakkiKodu; } set { _digerIadeHakkiKodu = value; } }
            public decimal? digerIadeHakkiOrani { get { return _digerIadeHakkiOrani; } set { _digerIadeHakkiOrani = value; } }
            public string digerIslemlerKodu { get { return _digerIslemlerKodu; } set { _digerIslemlerKodu = value; } }
            public decimal? digerIslemlerOrani { get { return _digerIslemlerOrani; } set { _digerIslemlerOrani = value; } }
            public decimal? netDefterDegeri { get { return _netDefterDegeri; } set { _netDefterDegeri = value; } }
            public string sabitKiymetId { get { return _sabitKiymetId; } set { _sabitKiymetId = value; } }
            public string iadeKismiTevkifatKodu { get { return _iadeKismiTevkifatKodu; } set { _iadeKismiTevkifatKodu = value; } }
            public decimal? iadeKismiTevkifatOrani { get { return _iadeKismiTevkifatOrani; } set { _iadeKismiTevkifatOrani = value; } }

        }
        #endregion
        #endregion

        #region Defter Beyan Gönderim/Geri alma Yöntemleri
        /// <summary>
        /// Display labels only. Its numeric values match Gonderim_Defter_Tur for Isletme, SM and
        /// BasitUsul, so a value can be cast between the two, and it has no Standart member.
        /// </summary>
        public enum Gonderim_Defter_Tur_2
        {
            [Description("İşletme")] Isletme = 2,
            [Description("S.Meslek")] SM = 3,
            [Description("Basit Usul")] BasitUsul = 4
        }
        /// <summary>
        /// Book types. The numbers are what KullaniciBilgileriniTanimla casts from the INI
        /// DefterTur key. The Descriptions are the path segment Defter_Turu_Degis sends.
        /// </summary>
        public enum Gonderim_Defter_Tur
        {
            /// <summary>
            /// Standart and SM share the sm segment but are different enum values, so the equality
            /// check in Defter_Turu_Degis treats them as different types.
            /// </summary>
            [Description("sm")] Standart = 1,
            [Description("is")] Isletme = 2,
            [Description("sm")] SM = 3,
            [Description("bu")] BasitUsul = 4
        }

        /// <summary>
        /// Credential and settings holder shared through Kullanici_Bilgileri. The SMMM members
        /// belong to the accountant and are used for login, while the Firma members describe the
        /// company whose tax number the session is switched to.
        /// </summary>
        public class Defter_Beyan_Firma_Bilgileri
        {
            /// <summary>
            /// Firma Unvanı Bilgisi
            /// </summary>
            public string FirmaUnvani { get; set; }
            /// <summary>
            /// Seçilen Firmanın Kodu
            /// </summary>
            public string FirmaKodu { get; set; }
            /// <summary>
            /// Seçilen Firmanın Vergi Numarası Bilgisi
            /// </summary>
            public string Firma_Vergino { get; set; }
            /// <summary>
            /// Seçilen Firmanın TC Bilgisi
            /// </summary>
            public string Firma_Tckimlikno { get; set; }
            /// <summary>
            /// Firma'nın APIKEY Bilgisi
            /// </summary>
            public string Firma_apiKey { get; set; }
            /// <summary>
            /// Firma'nın API_SecretKey Bilgisi
            /// </summary>
            public string Firma_apiSecretKey { get; set; }
            /// <summary>
            /// Firma'nın Portal Giriş için kullandığı Üst Kullanıcısı Bilgisi
            /// </summary>
            public string Firma_Portal_Ust_Kullanici { get; set; }
            /// <summary>
            /// Firma'nın Portal Giriş için kullandığı KullanıcıKodu Bilgisi
            /// </summary>
            public string Firma_Portal_KullaniciKodu { get; set; }
            /// <summary>
            /// Firma'nın Portal Giriş için kullandığı Şifre Bilgisi
            /// </summary>
            public string Firma_Portal_Parola { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM Vergi Numarası/TC Kimlik Numarasına ait bilgidir.
            /// </summary>
            public string SMMM_VergiNo { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM API1 Bilgisidir.
            /// </summary>
            public string SMMM_apiKey { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM API2 Bilgisidir.
            /// </summary>
            public string SMMM_apiSecretKey { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM Üst Kullanıcı Bilgisidir.
            /// </summary>
            public string SMMM_Portal_Ust_Kullanici { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM Kullanıcı Bilgisidir.
            /// </summary>
            public string SMMM_Portal_KullaniciKodu { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM Parola Bilgisidir.
            /// </summary>
            public string SMMM_Portal_Parola { get; set; }
            /// <summary>
            /// Programa Giriş yapan SMMM seçilmiş olan defter türüdür.
            /// </summary>
            public Gonderim_Defter_Tur Defter_Turu { get; set; }
            /// <summary>
            /// Dosya Adı
            /// </summary>
            public string DosyaAdi { get; set; }
            /// <summary>
            /// Gönderilecek olan Dosya Adı
            /// </summary>
            public string CiktiDosyaAdi { get; set; }
            /// <summary>
            /// Gönderilecek olan defterin dönemini belirtir
            /// </summary>
            public string Donem { get; set; }
            /// <summary>
            /// Ralvaro Entegrasyon Anahtarı
            /// </summary>
            public string Ralvaro_entegre_Key = "ENTEGRATOR_API_KEY";
            /// <summary>
            /// Ralvaro Entegrasyon Gizli Anahtarı
            /// </summary>
            public string Ralvaro_entegre_SecretKey = "ENTEGRATOR_API_SECRET";
        }
        #endregion
    }
    #endregion
}
