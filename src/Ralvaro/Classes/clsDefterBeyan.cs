/*
 * Wraps the Defter Beyan REST service and portal site for one user. The constructor copies the
 * user and company settings from ProgramTanimlar.AlanTanimlar into Kullanici_Bilgileri and builds
 * one clsRest; every later request goes through that client, carrying Token, eToken or no token.
 * Login is layered: Defter_Beyan_Girisi_Yap sets the portal flag and Defter_Beyan_Giris checks the
 * tax numbers. Servisten_Token_Al then takes either the captcha route in Siteden_Token_Al or the
 * integrator eToken plus API-key route, and a second call switches the Token to the chosen
 * company. Defter_Turu_Degis can swap the Token for a book type, after which document, declaration
 * and fixed-asset calls post with it. Tokens are saved to and removed from an INI file so
 * OturumKurtar can log out a session left open, and the nested classes and enums supply JSON
 * bodies and the Description and Category texts that endpoint paths are built from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using Ralvaro.Forms;
using Ralvaro.Properties;
using ComponentModel = System.ComponentModel;

namespace Ralvaro.Classes
{
    /// <summary>
    /// One instance holds the whole session state in plain fields: Token, eToken, servisUrl, the
    /// active book type and the taxpayer data. The UI thread and the worker threads started by the
    /// login methods read and write these same fields.
    /// </summary>
    public class clsDefterBeyan
    {
        #region Base Metodlar

        /// <param name="_CagiranForm">Çağıran Form buraya gönderilecek, gereksiz thread kapatmak için bulunur.</param>
        public clsDefterBeyan(Form _CagiranForm)
        {
            // The form is only kept here so it can be passed to each cGecisScreen as its owner.
            CagiranFormAdi = _CagiranForm;
            // This runs before the client is built, so Kullanici_Bilgileri is filled and servisUrl
            // may already point at the test hosts. The return value is ignored. When the method
            // bails out early, the field is left as it was.
            KullaniciBilgileriniTanimla();
            // Every request in the class goes through this single clsRest. It is created with JSON
            // Accept and Content-Type headers, so each call only has to add its URL, body, method,
            // output type and token.
            if (Rest == null)
            {
                var _headers = new List<clsRest.RestHeaders>()
                {
                    new clsRest.RestHeaders(){ Baslik = HttpRequestHeader.Accept, Deger = "application/json, text/javascript, */*; q=0.01"},
                    new clsRest.RestHeaders(){ Baslik = HttpRequestHeader.ContentType, Deger = "application/json; charset=UTF-8"},
                };
                Rest = new clsRest(_headers);
            }
        }

        #endregion Base Metodlar
        #region IDispose

        /// <summary>
        /// Dispose sets this to null. Defter_Islem_Gonder and the fixed-asset methods check it
        /// before sending and return an empty string when it is missing.
        /// </summary>
        private clsRest Rest;
        private readonly Form CagiranFormAdi;
        /// <summary>
        /// Defter Beyan Site Driver Tanımlaması (Site İşlemlerinde Kullanılacaktır.)
        /// </summary>
        public IWebDriver webDriver;

        /// <summary>
        /// Aktif Giriş Yapan Defter Beyan Kullanıcısı
        /// </summary>
        public Defter_Beyan_Firma_Bilgileri Kullanici_Bilgileri;

        /// <summary>
        /// Aktif Mükellef Bilgisi
        /// </summary>
        public DefterBeyan_Mukellef_Bilgisi.MukellefBilgileri Aktif_Mukellef_Bilgisi;

        /// <summary>
        /// Guards Dispose so the logout and the release of Rest happen at most once, whether
        /// Dispose runs from the caller or from the finalizer.
        /// </summary>
        private bool YokEdiliyor = false;

        /// <summary>
        /// Chooses the login route in Servisten_Token_Al. When true and no Token is held, login
        /// goes through the captcha form in Siteden_Token_Al. When false, the integrator eToken is
        /// fetched first and the SMMM API key and secret are used. Defter_Beyan_Girisi_Yap and
        /// Defter_Beyan_Entegrasyon_Kodu_Al set it.
        /// </summary>
        private bool Portaldan_Token_Alinacak;

        /// <summary>
        /// Follows the standard dispose pattern: it does the managed cleanup and then tells the GC
        /// that the finalizer no longer needs to run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer passes false, so no logout request is ever sent from the finalizer thread;
        /// only the guard flag is set.
        /// </summary>
        ~clsDefterBeyan() { Dispose(disposing: false); }

        /// <summary>
        /// Any exception during logout is swallowed, so Dispose never throws. YokEdiliyor is still
        /// set only if the code before it completed without an exception.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (YokEdiliyor == false)
                {
                    if (disposing == true)
                    {
                        // An empty Token still passes this null test. Servisten_Cikis_Yap then
                        // checks for empty itself and sends nothing in that case.
                        if (Token.IsNull() == false)
                            Servisten_Cikis_Yap();
                        if (Rest.IsNull() == false)
                            Rest = null;

                    }
                }
                // Set on both the disposing and the finalizer paths, so a later call does nothing.
                YokEdiliyor = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Defter Beyan Sistemi Yetki Kodu
        /// </summary>
        public string Token = "";
        /// <summary>
        /// The integrator token from Ralvaro_Token_Al. It authorizes the authorizewith login and
        /// the system definition searches, while Token authorizes taxpayer operations.
        /// Servisten_Cikis_Yap clears both.
        /// </summary>
        public string eToken = "";
        /// <summary>
        /// Not constant. KullaniciBilgileriniTanimla switches it to the test API for one fixed user
        /// code, and Siteden_Token_Al resets it to the test or backend host on every captcha login.
        /// </summary>
        private string servisUrl = "https://api.defterbeyan.gov.tr";
        private string SiteUrl_Login = "https://portal.defterbeyan.gov.tr/auth/login";
        /// <summary>
        /// Starts as Standart and is reset to Standart whenever Servisten_Token_Al stores a new
        /// Token. Defter_Turu_Degis sets it after a successful switch, and compares against it so
        /// that it can skip a service call when the same type is asked for again.
        /// </summary>
        private Gonderim_Defter_Tur Aktif_Gonderim_Defter_Turu = Gonderim_Defter_Tur.Standart;

        /// <summary>
        /// Kullanıcı Bilgilerini aktarır
        /// </summary>
        /// <returns></returns>
        public Defter_Beyan_Firma_Bilgileri KullaniciBilgileriniTanimla()
        {
            // Values are first gathered into a local object so the adjustments below can be made
            // before anything reaches the shared Kullanici_Bilgileri field.
            var ALan_Kullanici_Bilgileri = new Defter_Beyan_Firma_Bilgileri();
            ALan_Kullanici_Bilgileri.FirmaKodu = ProgramTanimlar.AlanTanimlar.FirmaKodu;
            ALan_Kullanici_Bilgileri.FirmaUnvani = ProgramTanimlar.AlanTanimlar.FirmaUnvani;
            ALan_Kullanici_Bilgileri.Firma_Vergino = ProgramTanimlar.AlanTanimlar.FirmaVergiNo;
            ALan_Kullanici_Bilgileri.Firma_Tckimlikno = ProgramTanimlar.AlanTanimlar.FirmaTckimlikno;
            ALan_Kullanici_Bilgileri.SMMM_VergiNo = ProgramTanimlar.AlanTanimlar.SmmmVergiNo;
            ALan_Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu = ProgramTanimlar.AlanTanimlar.PortalKullaniciKodu;
            ALan_Kullanici_Bilgileri.SMMM_Portal_Parola = ProgramTanimlar.AlanTanimlar.PortalKullaniciParola;
            ALan_Kullanici_Bilgileri.SMMM_apiKey = ProgramTanimlar.AlanTanimlar.apiKey;
            ALan_Kullanici_Bilgileri.SMMM_apiSecretKey = ProgramTanimlar.AlanTanimlar.apiSecretKey;
            ALan_Kullanici_Bilgileri.DosyaAdi = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi;
            // In the API key task the company tax number is replaced by the SMMM number.
            // Defter_Beyan_Giris then sees the two as equal and does not issue the company switch
            // call.
            if (ProgramTanimlar.Islem == eGorev.DefterBeyanApiKey)
            {
                ALan_Kullanici_Bilgileri.Firma_Vergino = ALan_Kullanici_Bilgileri.SMMM_VergiNo;
            }
            if (!ALan_Kullanici_Bilgileri.DosyaAdi.BosveyaNull())
            {
                // The output name is the input base name with any "EDEF" removed and then appended
                // once. For example "C:\\data\\defter.xml" gives base "defter", then "defterEDEF",
                // and the full path becomes "C:\\data\\defterEDEF.xml". An input already named
                // "defterEDEF.xml" keeps the same name.
                var CiktiDosyaAdi = System.IO.Path.GetFileNameWithoutExtension(ALan_Kullanici_Bilgileri.DosyaAdi).Replace("EDEF", "") + "EDEF";
                // The base name is replaced inside the whole path string, which keeps the folder
                // and extension of the input file.
                ALan_Kullanici_Bilgileri.CiktiDosyaAdi = ALan_Kullanici_Bilgileri.DosyaAdi.Replace(System.IO.Path.GetFileNameWithoutExtension(ALan_Kullanici_Bilgileri.DosyaAdi), CiktiDosyaAdi);
            }
            try
            {
                var GelenTur = ProgramTanimlar.AlanTanimlar.DefterTur;
                // A positive setting is cast straight to Gonderim_Defter_Tur, so 2 gives Isletme
                // and 4 gives BasitUsul. Zero or a negative value falls back to SM, and so does
                // any exception while reading the setting.
                if (GelenTur > 0)
                    ALan_Kullanici_Bilgileri.Defter_Turu = (Gonderim_Defter_Tur)GelenTur;
                else
                    ALan_Kullanici_Bilgileri.Defter_Turu = Gonderim_Defter_Tur.SM;
            }
            catch (Exception)
            {
                ALan_Kullanici_Bilgileri.Defter_Turu = Gonderim_Defter_Tur.SM;
            }

            try
            {
                // For the send task, when the In check finds "" among the API key and secret, a
                // dialog shows the firm and the key values. The method then returns null before
                // Kullanici_Bilgileri is updated, so the field keeps any earlier values.
                if (eMetods.In(ProgramTanimlar.Islem, new eGorev[] { eGorev.DefterBeyanGonder }) && "".In(ALan_Kullanici_Bilgileri.SMMM_apiKey, ALan_Kullanici_Bilgileri.SMMM_apiSecretKey))
                {
                    oDialog.Goster($"Firma Adı: {ALan_Kullanici_Bilgileri.FirmaUnvani}\nKullanıcı Anahtar: {ALan_Kullanici_Bilgileri.SMMM_apiKey}\nKullanıcı Anahtar2:{ALan_Kullanici_Bilgileri.SMMM_apiSecretKey}", "Şifre Bilgileri eksik", MessageBoxButtons.OK);
                    return null;
                }
                // The existing object is reused when present, so code that already holds a
                // reference to Kullanici_Bilgileri sees the new values.
                if (Kullanici_Bilgileri.IsNull())
                    Kullanici_Bilgileri = new Defter_Beyan_Firma_Bilgileri();

                /*TCK*/
                Kullanici_Bilgileri.FirmaUnvani = ALan_Kullanici_Bilgileri.FirmaUnvani;
                Kullanici_Bilgileri.FirmaKodu = ALan_Kullanici_Bilgileri.FirmaKodu;
                Kullanici_Bilgileri.Firma_Vergino = ALan_Kullanici_Bilgileri.Firma_Vergino;
                Kullanici_Bilgileri.Firma_Tckimlikno = ALan_Kullanici_Bilgileri.Firma_Tckimlikno;
                Kullanici_Bilgileri.Firma_Portal_Ust_Kullanici = ALan_Kullanici_Bilgileri.Firma_Portal_Ust_Kullanici;
                Kullanici_Bilgileri.Firma_Portal_KullaniciKodu = ALan_Kullanici_Bilgileri.Firma_Portal_KullaniciKodu;
                Kullanici_Bilgileri.Firma_Portal_Parola = ALan_Kullanici_Bilgileri.Firma_Portal_Parola;
                Kullanici_Bilgileri.Firma_apiKey = ALan_Kullanici_Bilgileri.Firma_apiKey;
                Kullanici_Bilgileri.Firma_apiSecretKey = ALan_Kullanici_Bilgileri.Firma_apiSecretKey;
                /*SMMM*/
                Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici = ALan_Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici;
                Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu = ALan_Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu;
                Kullanici_Bilgileri.SMMM_Portal_Parola = ALan_Kullanici_Bilgileri.SMMM_Portal_Parola;
                Kullanici_Bilgileri.SMMM_VergiNo = ALan_Kullanici_Bilgileri.SMMM_VergiNo;
                Kullanici_Bilgileri.SMMM_apiKey = ALan_Kullanici_Bilgileri.SMMM_apiKey;
                Kullanici_Bilgileri.SMMM_apiSecretKey = ALan_Kullanici_Bilgileri.SMMM_apiSecretKey;
                /* Defter Bilgileri */
                Kullanici_Bilgileri.Defter_Turu = ALan_Kullanici_Bilgileri.Defter_Turu;
                Kullanici_Bilgileri.DosyaAdi = ALan_Kullanici_Bilgileri.DosyaAdi;
                Kullanici_Bilgileri.CiktiDosyaAdi = ALan_Kullanici_Bilgileri.CiktiDosyaAdi;
                // Only the firm code, title, both tax numbers and the book type go to the log;
                // keys and passwords are left out of the logged JSON.
                eMetods.Logla(eMetods.toJSON(new
                {
                    Kullanici_Bilgileri.FirmaKodu,
                    Kullanici_Bilgileri.FirmaUnvani,
                    Kullanici_Bilgileri.Firma_Vergino,
                    Kullanici_Bilgileri.SMMM_VergiNo,
                    Kullanici_Bilgileri.Defter_Turu
                }), "Kullanıcı Bilgileri[JSON]", false);
                // The integrator key pair is written on every call, whatever the object held
                // before. Ralvaro_Token_Al reads these two fields as its login credentials.
                Kullanici_Bilgileri.Ralvaro_entegre_Key = "<ENTEGRATOR_API_KEY>";
                Kullanici_Bilgileri.Ralvaro_entegre_SecretKey = "<ENTEGRATOR_API_SECRET>";
                try
                {
                    // This one user code switches both the API and the site login URL to the test
                    // hosts. Siteden_Token_Al repeats the same check for servisUrl alone.
                    if (Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu == "123410")
                    {
                        servisUrl = "https://apitest.defterbeyan.gov.tr";
                        SiteUrl_Login = "https://apitestui.defterbeyan.gov.tr/";
                    }
                }
                catch (Exception t)
                {
                    eMetods.Logla(t.Message, "Error", false);
                }
                // Success returns the shared field itself, not the local copy.
                return Kullanici_Bilgileri;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error", false);
            }
            // Reached only when an exception was caught and logged.
            return null;
        }

        /// <summary>
        /// Defter Beyan sitesine giriş bilgilerini girer.
        /// </summary>
        /// <returns></returns>
        private bool Defter_Beyan_Sitesine_Gir(cGecisScreen gecisScreen)
        {
            // Needs a browser created earlier, normally by Defter_Beyan_Sitesine_Girisi_Baslat.
            // Without one the method returns false and does nothing.
            if (webDriver.IsNull() == false)
            {
                try
                {
                    // Opens the login page chosen for this user, which may be the test UI.
                    eMetods.Git(webDriver, SiteUrl_Login);
                    gecisScreen.IcerikDegistir("Defter Beyan'a Giriş yapılıyor!", "Bekleyiniz");
                    // A short fixed pause before the fields are looked up.
                    Thread.Sleep(500);
                    // The root user field is filled only when an upper user code is set.
                    if (Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici.BosveyaNull() == false)
                    {
                        gecisScreen.IcerikDegistir("Üst Kodu Giriş yapılıyor!", "Bekleyiniz");
                        // Elements are found by their name attributes "rootUser", "username" and
                        // "password", and the status screen is updated before each one.
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("rootUser"), gecisScreen), Kullanici_Bilgileri.SMMM_Portal_Ust_Kullanici, true);
                    }
                    gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("username"), gecisScreen), Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, true);
                    gecisScreen.IcerikDegistir("Şifre bilgisi giriliyor!", "Bekleyiniz");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("password"), gecisScreen), Kullanici_Bilgileri.SMMM_Portal_Parola, true);
                    // True means the three fields were typed without an exception. The method only
                    // fills the fields; true does not show that the portal accepted the login.
                    return true;
                }
                catch (Exception t)
                {
                    eMetods.Logla(t.Message, "Error", false);
                    return false;
                }
            }
            return false;
        }


        /// <summary>
        /// Mükellef Bilgisini aktarır yani Firma bilgisi gibi
        /// </summary>
        private DefterBeyan_Mukellef_Bilgisi.MukellefBilgileri Mukellef_Genel_Bilgileri_Yukle()
        {
            if (Token.IsNull() == false)
            {
                // Posts an empty JSON object with the taxpayer Token. The reply's Deger text is
                // then parsed into MukellefBilgileri, so this only works after Token points at the
                // intended taxpayer.
                var Sonuc = eMethods.JsondanCevir<DefterBeyan_Mukellef_Bilgisi.MukellefBilgileri>(JsonCikti.FromJson(Rest.Servise_Gonder($"{servisUrl}/rs/mukellef/genelbilgiler", "{}", clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token).ToString()).Deger);
                // A service error message becomes an exception, which the token methods catch and
                // rethrow with their own prefix.
                if (!string.IsNullOrEmpty(Sonuc?.HataMesaji))
                    throw new Exception(Sonuc?.HataMesaji);
                else
                {
                    /* Onay Bilgisi yoksa bildir */
                    if (Sonuc != null)
                    {
                        // An unapproved taxpayer only produces a warning dialog showing the
                        // trimmed title and identity number. The data is still returned and
                        // stored.
                        if (Sonuc.Sonuc.Onayli == false)
                        {
                            oDialog.Goster("--------------------------------------------------------------------------\n" +
                                          $"Ünvanı              :[{(Sonuc.Sonuc.Unvan.Trim())}]\n" +
                                          $"Vergi No            :[{(Sonuc.Sonuc.MukellefKimlikNo.Trim())}]\n" +
                                          $"Mükellef Aktivasyon :{(Sonuc.Sonuc.Onayli == true ? "Onaylanmış" : "Portaldan Onaylanması Gerekiyor")}\n"
                                           , "----  Sicil Bilgilerinin 'DEFTER BEYAN PORTALDAN' onaylanması gerekiyor!! ---", MessageBoxButtons.OK, true);
                        }

                        // Runs on the returned object before it is handed back, so callers get it
                        // after DefteriBul has been applied.
                        Sonuc.DefteriBul();
                    }
                    return Sonuc;
                }
            }
            // Null when no Token is held, so Aktif_Mukellef_Bilgisi can become null.
            return null;
        }

        /// <summary>
        /// Defter Beyan Sitesine Girişi Başlat, Site kullanımlarında tarayıcı gerekir!
        /// </summary>
        /// <returns></returns>
        public void Defter_Beyan_Sitesine_Girisi_Baslat()
        {
            /* Giriş bilgleri boşssa dönüş yapsın. */
            if (eMetods.InEsitse("", new string[] { Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, Kullanici_Bilgileri.SMMM_Portal_Parola }))
            {
                // Both portal user code and password must be present; the browser is not started
                // otherwise.
                oDialog.Goster("Portal Şifreleri tanımlanmamış.", "Giriş yapılamaz", MessageBoxButtons.OK);
                return;
            }
            else
            {
                // The status screen is owned by the calling form and shown before the browser
                // starts, so the user sees progress during the slow driver setup.
                var GecisEkrani = new cGecisScreen(CagiranFormAdi, ProgramTanimlar.Islem);
                GecisEkrani.Show();
                if (webDriver == null)
                {
                    // The driver is created only once per instance and reused on later calls.
                    webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                }
                // Login runs on a separate thread registered with the status screen through
                // Thread_Tanimla. Per the constructor's parameter comment, the screen uses this to
                // close a leftover thread.
                var ThreadCiktilar = new Thread(() =>
                {
                    GecisEkrani.Thread_Tanimla(Thread.CurrentThread);
                    //Login Kullanıcı kodu ve şifre ile giriş yapılıyor.
                    Defter_Beyan_Sitesine_Gir(GecisEkrani);
                    return;
                });
                // A foreground thread, so the process waits for it to finish.
                ThreadCiktilar.IsBackground = false;
                ThreadCiktilar.Start();
                // Busy-waits on the UI thread and pumps messages with Application.DoEvents, so the
                // form and status screen keep repainting until the login thread ends.
                while (ThreadCiktilar.IsAlive)
                    Application.DoEvents();

                // Closed only after the worker finished, whether or not the login succeeded.
                GecisEkrani.EkraniKapat();
            }
            return;
        }

        /// <summary>
        /// Portal üzerinden entegrasyon anahtarlarını alır.
        /// </summary>
        /// <returns></returns>
        public DefterBeyan_Portal_APIKEY Defter_Beyan_Entegrasyon_Kodu_Al()
        {
            try
            {
                // Declared outside the lambda so the worker thread can fill it and the UI thread
                // can return it after the wait loop.
                DefterBeyan_Portal_APIKEY Portal_Gelen_Sonuc = null;
                /* Giriş bilgleri boşssa dönüş yapsın. */
                if (eMetods.InEsitse("", new string[] { Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, Kullanici_Bilgileri.SMMM_Portal_Parola }))
                {
                    oDialog.Goster("Portal Şifreleri tanımlanmamış.", "Giriş yapılamaz", MessageBoxButtons.OK);
                }
                else
                {
                    var GecisEkrani = new cGecisScreen(CagiranFormAdi, ProgramTanimlar.Islem);
                    GecisEkrani.Show();
                    var ThreadCiktilar = new Thread(() =>
                    {
                        GecisEkrani.Thread_Tanimla(Thread.CurrentThread);
                        // Forces the captcha login in Servisten_Token_Al, because creating an API
                        // user needs a portal session rather than an API key login.
                        Portaldan_Token_Alinacak = true;
                        //Login Kullanıcı kodu ve şifre Servise gönderilir.
                        GecisEkrani.IcerikDegistir("Giriş yapılıyor", "Bekleyiniz");
                        try
                        {
                        // Logs in and switches to the firm when its number differs from the SMMM
                        // number, so the API user is created under the selected company's Token.
                        if (Defter_Beyan_Giris())
                        {
                            GecisEkrani.IcerikDegistir("Bilgiler alınıyor", "Bekleyiniz");
                            string Gelen_Sonuc = "";
                            try
                            {
                                // Posts the integrator API key to apiuser/create with the session
                                // Token. A transport error is rethrown with a prefix and then
                                // logged by the catch around this block.
                                Gelen_Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/apiuser/create", "{\"entegratorApiKey\":\"<ENTEGRATOR_API_KEY>\"}", clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                                GecisEkrani.IcerikDegistir("Bilgiler alındı", "Bekleyiniz");
                            }
                            catch (Exception t)
                            {
                                throw new Exception("Entegrasyon Sistemi Hata Döndürdü\n" + t.Message);
                            }
                            // The object is assigned before the error check, so when the service
                            // reports an error the caller still receives it with HataMesaji set.
                            Portal_Gelen_Sonuc = eMethods.JsondanCevir<DefterBeyan_Portal_APIKEY>(JsonCikti.FromJson(Gelen_Sonuc).Deger);
                            // On a service error the dialog is shown and the lambda returns early,
                            // skipping the API.txt export.
                            if (string.IsNullOrEmpty(Portal_Gelen_Sonuc?.HataMesaji) == false)
                            {
                                oDialog.Goster(Portal_Gelen_Sonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                                GecisEkrani.IcerikDegistir("Hata var.", "Bekleyiniz");
                                return;
                            }
                            // Only the identity number is logged. The key and secret are written
                            // to API.txt in the temp folder as an [API] section with quoted
                            // KEY="value" lines.
                            eMetods.Logla($"VERGINO=\"{Portal_Gelen_Sonuc?.Sonuc?.MukellefKimlikNo}\"", "APIKEY", false);
                            // Each DosyayaYazdir call writes one line, so the section header must
                            // come before the three value lines.
                            eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", "[API]");
                            eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", $"APIKEY=\"{Portal_Gelen_Sonuc?.Sonuc?.ApiKey}\"");
                            eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", $"APISECRETKEY=\"{Portal_Gelen_Sonuc?.Sonuc?.ApiSecret}\"");
                            eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "API.txt", $"VERGINO=\"{Portal_Gelen_Sonuc?.Sonuc?.MukellefKimlikNo}\"");
                            GecisEkrani.IcerikDegistir("Programa aktarıldı.", "Bekleyiniz");
                        }
                        }
                        catch (Exception ex)
                        {
                            eMetods.Logla(ex.Message, "Error-EntegrasyonKey", false);
                        }
                        return;
                    });
                    ThreadCiktilar.IsBackground = false;
                    ThreadCiktilar.Start();
                    while (ThreadCiktilar.IsAlive)
                        Application.DoEvents();
                    // Reached after the worker ends by any path, including an exception caught
                    // inside the lambda.
                    GecisEkrani.EkraniKapat();
                    // The session opened for key creation is closed without a message; the false
                    // argument turns dialogs into log lines.
                    Servisten_Cikis_Yap(false);
                    // Null when the login failed, otherwise the parsed reply, which may carry an
                    // error message.
                    return Portal_Gelen_Sonuc;
                }
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error-EntegrasyonKey", false);
            }
            return null;
        }

        /// <summary>
        /// Ralvaro Token Alır
        /// </summary>
        /// <returns></returns>
        private bool Ralvaro_Token_Al()
        {
            try
            {
                // Builds the ENTEGRATOR login body from the integrator key pair that
                // KullaniciBilgileriniTanimla wrote into Kullanici_Bilgileri.
                var veriJson = JsonConvert.SerializeObject(new loginDefter()
                {
                    apiKey = Kullanici_Bilgileri.Ralvaro_entegre_Key,
                    apiSecret = Kullanici_Bilgileri.Ralvaro_entegre_SecretKey,
                    loginType = "ENTEGRATOR"
                });
                var Sonuc = "";

                // The login is sent only when no eToken is held yet. Otherwise Sonuc stays empty
                // before being parsed below.
                if (eMetods.BosveyaNull(eToken))
                {
                    Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/auth/login", veriJson, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, "").ToString();
                }
                // Logs only whether a reply came back, never its content.
                eMetods.Logla(eMetods.BosveyaNull(Sonuc) ? "(boş)" : "(alındı)", "VeriJson", false);
                // Replies are a JSON wrapper whose Deger field holds another JSON document as
                // text. The wrapper is turned into XML under "root", Deger's text is parsed again,
                // and error detection then uses XPath on the inner document.
                var Xml = JsonConvert.DeserializeXmlNode(Sonuc, "root");
                var XmlDeger = JsonConvert.DeserializeXmlNode(Xml.SelectSingleNode("//Deger").InnerText, "root");
                eMetods.Logla(XmlDeger.InnerXml, "xml", false);
                /*Onaylanmamış mükellef demek*/
                if (XmlDeger.SelectSingleNode("//errorMessage").IsNull() == false)
                {
                    // An errorMessage node marks a failed login, for example an unapproved
                    // taxpayer. The message is shown, eToken is left unchanged and the method can
                    // still return true if an earlier eToken exists.
                    var HataMesaji = XmlDeger.SelectSingleNode("//errorMessage").InnerText;
                    if (HataMesaji.BosveyaNull() == false)
                    {
                        oDialog.Goster(HataMesaji, "Ralvaro - Entegrasyon Kodu Alınamadı.");
                    }
                }
                else
                {
                    // The token is read from the outer wrapper document, not from the inner Deger
                    // document.
                    eToken = Xml.SelectSingleNode("//Token").InnerText;
                }

                // Success simply means eToken is non-empty after the call.
                return eToken.BosveyaNull() == false;
            }
            catch (Exception t)
            {
                // Only the message text is kept when rethrowing.
                throw new Exception(t.Message);
            }
        }

        /// <summary>
        /// Servisten çıkış yapar.
        /// </summary>
        /// <returns></returns>
        public bool Servisten_Cikis_Yap(bool Uyar = true)
        {
            // With no Token nothing is sent and the method returns true.
            if (Token.BosveyaNull() == false)
            {
                // Logout posts an empty body with the current Token and reads the reply through
                // the same double XML parse as the login methods.
                var Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/auth/logout", "", clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                var Xml = JsonConvert.DeserializeXmlNode(Sonuc, "root");
                var XmlDeger = JsonConvert.DeserializeXmlNode(Xml.SelectSingleNode("//Deger").InnerText, "root");

                // On a service error the Token and INI entries are kept. The message goes to a
                // dialog or to the log depending on Uyar.
                if (XmlDeger.SelectSingleNode("//errorMessage").IsNull() == false)
                {
                    var HataMesaji = XmlDeger.SelectSingleNode("//errorMessage").InnerText;
                    if (HataMesaji.BosveyaNull() == false)
                    {
                        if (Uyar == true)
                            oDialog.Goster(HataMesaji, "Hata ile karşılaşıldı.");
                        else
                            eMetods.Logla(HataMesaji, "Error-Servisten_Cikis_Yap", false);
                    }
                }
                else
                {
                    if (Token.BosveyaNull() == false)
                    {
                        // On success the saved Token and its time are removed from the INI file,
                        // so OturumKurtar finds nothing to log out next time.
                        using (var Ini = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            Ini.KeySil("DefterBeyan", "Token");
                            Ini.KeySil("DefterBeyan", "Tarih");
                        }
                    }
                    // Both tokens are cleared, so the next Defter_Beyan_Giris starts a fresh
                    // login, including the integrator token.
                    Token = null;
                    eToken = null;
                    if (Uyar == true)
                    {
                        oDialog.Goster("Servisten Güvenli Çıkış Başarılı", "Dikkat");
                    }
                    return true;
                }
            }
            // Reached with no Token or after a service error, so the result is true on every path
            // that does not throw.
            return true;

        }


        /// <summary>
        /// Portal kullanıcı bilgileri ve güvenlik kodu ile token alır.
        /// </summary>
        /// <returns></returns>
        private bool Siteden_Token_Al(bool ServisUrlDegis = false)
        {
            try
            {
                // servisUrl is reset on each captcha login: the test API for one fixed user code,
                // otherwise the backend host. This overrides the URL set in
                // KullaniciBilgileriniTanimla.
                if (Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu == "123410")
                {
                    servisUrl = "https://apitest.defterbeyan.gov.tr";
                }
                else
                {
                    servisUrl = "https://backend-p.defterbeyan.gov.tr";
                }

                // Empty credentials both show a dialog and throw, so the captcha is never
                // requested.
                if ("".In(Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, Kullanici_Bilgileri.SMMM_Portal_Parola))
                {
                    oDialog.Goster("SMMM Parola Bilgileri Boş", "Dikkat");
                    throw new Exception("SMMM Parola Bilgisi Boş");
                }
                // The captcha is fetched without a token. The reply carries a Base64 image and a
                // key that must be sent back with the answer.
                var Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/auth/captcha", "", clsRest.Method.Get, clsRest.Veri_Cikti_Tipi.Json, "").ToString();
                var captchaSonuc = eMethods.JsondanCevir<Portal_Captcha_Model>(JsonCikti.FromJson(Sonuc).Deger);
                // The image is shown in a modal guvenlikAnahtar dialog. The calling thread blocks
                // until the user closes it and the typed text is read from Anahtar.
                var imag = eMethods.Base64ToImage(captchaSonuc.Sonuc.Captcha);
                var Yeni = new guvenlikAnahtar(imag, false);
                Yeni.ShowDialog();
                var CaptchaSonuc = Yeni.Anahtar;

                // The typed text goes into both Captcha and CaptchaAnswer, together with the
                // captcha key and the SMMM portal user and password, with login type ASSOS.
                var VeriJson = eMethods.JsonaCevir<Portala_Login_Model>(new Portala_Login_Model()
                {
                    LoginType = "ASSOS",
                    CaptchaKey = captchaSonuc.Sonuc.Key,
                    Captcha = CaptchaSonuc,
                    CaptchaAnswer = CaptchaSonuc,
                    Username = Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu,
                    Password = Kullanici_Bilgileri.SMMM_Portal_Parola
                });
                Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/auth/login", VeriJson, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, "").ToString();
                // The login reply is parsed with the captcha model only to read its HataMesaji;
                // the token is taken from the raw reply below.
                captchaSonuc = eMethods.JsondanCevir<Portal_Captcha_Model>(JsonCikti.FromJson(Sonuc).Deger);
                if (string.IsNullOrEmpty(captchaSonuc?.HataMesaji) == false)
                {
                    var HataMesaji = captchaSonuc?.HataMesaji;
                    oDialog.Goster(captchaSonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                    // For a message that the In check matches with "aktif oturumu", OturumKurtar
                    // tries to log out the session saved in the INI file. The user is then told to
                    // retry, and this call still returns false.
                    if (HataMesaji.In(new string[] { "aktif oturumu" }) == true && OturumKurtar(true))
                    {
                        oDialog.Goster("Güvenli Çıkış yapıldı, İşleminizi Tekrar deneyiniz", "Dikkat");
                    }
                }
                else
                {
                    // The token is stored first because Mukellef_Genel_Bilgileri_Yukle sends it as
                    // authorization.
                    Token = JsonCikti.FromJson(Sonuc).Token;
                    Aktif_Mukellef_Bilgisi = Mukellef_Genel_Bilgileri_Yukle();
                    if (Token.BosveyaNull() == false)
                    {
                        // Saving the Token with the current time lets OturumKurtar close this
                        // session from a later run.
                        using (var Ini = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            Ini.Yaz("DefterBeyan", "Token", Token);
                            Ini.Yaz("DefterBeyan", "Tarih", eMetods.toStr(DateTime.Now));
                        }
                    }
                }
                // The result depends only on whether a Token is now held.
                return Token.BosveyaNull() == false;
            }
            catch (Exception t)
            {
                // Every failure, including the empty-password case, comes out as one exception
                // with the integration error prefix.
                throw new Exception($"-- Entegrasyon Sistemi Hata Döndürdü -- \n{t.Message}");
            }
        }

        /// <summary>
        /// Vergi_TC selects what is sent. Empty means the first API login with eToken; a tax or
        /// identity number means switching an existing Token to that taxpayer.
        /// </summary>
        private bool Servisten_Token_Al(string Vergi_TC = "")
        {
            try
            {
                // In portal mode with no Token the whole login is delegated to the captcha route
                // and its result is returned. Vergi_TC is not used on that path.
                if (Portaldan_Token_Alinacak && Token.BosveyaNull())
                {
                    return Siteden_Token_Al(false);
                }
                else if (Portaldan_Token_Alinacak == false && eToken.BosveyaNull())
                {
                    /* Entegrasyon Kodunu Alır!*/
                    Ralvaro_Token_Al();
                }

                // The body carries the SMMM's own API key and secret with login type API. Only the
                // login type is logged.
                var veriJson = JsonConvert.SerializeObject(new loginDefter()
                {
                    apiKey = Kullanici_Bilgileri.SMMM_apiKey,
                    apiSecret = Kullanici_Bilgileri.SMMM_apiSecretKey,
                    loginType = "API"
                });
                eMetods.Logla("{\"loginType\":\"API\"}", "Json-SMMM", false);

                var Sonuc = "";
                eMetods.Logla(eMetods.BosveyaNull(eToken) ? "(boş)" : "(var)", "eToken", false);
                eMetods.Logla(eMetods.BosveyaNull(Token) ? "(boş)" : "(var)", "Token", false);
                // The first login goes to authorizewith with the key pair as body and eToken as
                // authorization.
                if (eMetods.BosveyaNull(Token))
                {
                    Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/auth/authorizewith", veriJson, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, eToken).ToString();
                }
                else
                {
                    // With a Token already held, a GET to auth/switch/{number} asks the service
                    // for a Token for that taxpayer. Sonuc stays empty when no number is given.
                    if (Vergi_TC.BosveyaNull() == false)
                    {
                        Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/auth/switch/{Vergi_TC}", "", clsRest.Method.Get, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                    }
                }

                // Errors in the reply are shown. Text matched by the In check with "aktif oturumu"
                // triggers OturumKurtar, and then the user is told to retry.
                var SonucVeri = eMethods.JsondanCevir<Defter_Beyan_Portal>(JsonCikti.FromJson(Sonuc).Deger);
                if (string.IsNullOrEmpty(SonucVeri?.HataMesaji) == false)
                {
                    var HataMesaji = SonucVeri?.HataMesaji;
                    oDialog.Goster(SonucVeri.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                    if (HataMesaji.In(new string[] { "aktif oturumu" }) == true)
                    {
                        OturumKurtar(true);
                        oDialog.Goster("Güvenli Çıkış yapıldı, İşleminizi Tekrar deneyiniz", "Dikkat");
                    }
                }
                else
                {
                    // A successful login or switch replaces Token. The book type goes back to
                    // Standart because a new Token has not been switched to any book yet.
                    Token = JsonCikti.FromJson(Sonuc).Token;
                    Aktif_Gonderim_Defter_Turu = Gonderim_Defter_Tur.Standart;
                    if (Token.BosveyaNull() == false)
                    {
                        // The new Token and time are saved to the INI file before the taxpayer
                        // data is loaded.
                        using (var Ini = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            Ini.Yaz("DefterBeyan", "Token", Token);
                            Ini.Yaz("DefterBeyan", "Tarih", eMetods.toStr(DateTime.Now));
                        }
                    }
                    // The taxpayer data is reloaded after each login or switch, so
                    // Aktif_Mukellef_Bilgisi always matches the current Token when this succeeds.
                    Aktif_Mukellef_Bilgisi = Mukellef_Genel_Bilgileri_Yukle();
                }
                return Token.BosveyaNull() == false;
            }
            catch (Exception t)
            {
                // The message is rethrown without the original stack.
                throw new Exception(t.Message);
            }
        }

        /// <summary>
        /// Kayıtlı oturumdan güvenli çıkış yapar.
        /// </summary>
        /// <returns></returns>
        public bool OturumKurtar(bool MesajCiksin = true)
        {
            // Logs out a session saved by an earlier run, using the Token and time stored under
            // DefterBeyan in the INI file.
            using (var Ini = new INIFile(ProgramTanimlar.program_tanimlari))
            {
                var Anahtar = Ini.OkuString("DefterBeyan", "Tarih");
                // Nothing happens when the time entry is empty or does not parse as a date.
                if (!eMetods.BosveyaNull(Anahtar) && DateTime.TryParse(Anahtar, out var Sonuc))
                {
                    // Compares the Minutes part of the stored time minus now with 10. For a time
                    // saved 5 minutes ago the difference is about minus 5 minutes, so the part is
                    // -5 and the check passes.
                    if (Sonuc.Subtract(DateTime.Now).Minutes <= 10)
                    {
                        // The saved Token temporarily replaces the current one so that
                        // Servisten_Cikis_Yap sends it.
                        Token = Ini.OkuString("DefterBeyan", "Token");
                        var rt = Servisten_Cikis_Yap(MesajCiksin);
                        // Token is emptied afterwards, so the next login starts fresh even if the
                        // logout failed.
                        Token = "";
                        return rt;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Aktif defter türünü değiştirir.
        /// </summary>
        /// <returns></returns>
        public bool Defter_Turu_Degis(Gonderim_Defter_Tur GonderimDefterTuru)
        {
            try
            {
                // Without a Token the switch cannot be made and the method returns false.
                if (Token.BosveyaNull() == false)
                {
                    /* AktifSeçilmiş ise */
                    if (Aktif_Gonderim_Defter_Turu == GonderimDefterTuru)
                    {
                        // Asking again for the active type costs no service call.
                        return true;
                    }
                    /* Standart seçiliyse çıksın geriye true dönsün gitsin */
                    if (GonderimDefterTuru == Gonderim_Defter_Tur.Standart)
                    {
                        // Standart returns true without a call and leaves
                        // Aktif_Gonderim_Defter_Turu as it was.
                        return true;
                    }
                    /* Tanımsız tür gelirse servise gitmesin */
                    else if ((int)GonderimDefterTuru == 0)
                    {
                        // Value 0 has no enum name and is turned away before anything is sent.
                        return false;
                    }
                    else
                    {
                        var Tanim_Degisken_Adi = "";
                        // Picks the book ID of the loaded taxpayer: SM uses SerbestMeslekID,
                        // Isletme uses IsletmeID and BasitUsul uses BasitUsulID. It reads
                        // Aktif_Mukellef_Bilgisi, so taxpayer data must have been loaded by a
                        // token method first.
                        switch (GonderimDefterTuru)
                        {
                            case Gonderim_Defter_Tur.SM:
                                Tanim_Degisken_Adi = Aktif_Mukellef_Bilgisi.Defter.SerbestMeslekID;
                                break;
                            case Gonderim_Defter_Tur.Isletme:
                                Tanim_Degisken_Adi = Aktif_Mukellef_Bilgisi.Defter.IsletmeID;
                                break;
                            case Gonderim_Defter_Tur.BasitUsul:
                                Tanim_Degisken_Adi = Aktif_Mukellef_Bilgisi.Defter.BasitUsulID;
                                break;
                        }
                        // The switch is a GET with the book ID in the path and the current Token
                        // as authorization.
                        var Sonuc_Gelen = Rest.Servise_Gonder($"{servisUrl}/rs/api/kullanici/defterdegistir/{Tanim_Degisken_Adi}", "", clsRest.Method.Get, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                        var SonucVeri = eMethods.JsondanCevir<Defter_Beyan_Portal>(JsonCikti.FromJson(Sonuc_Gelen).Deger);
                        // Errors are detected with the same double XML parse used at login; an
                        // errorMessage node means the switch failed.
                        var Xml = JsonConvert.DeserializeXmlNode(Sonuc_Gelen, "root");
                        var XmlDeger = JsonConvert.DeserializeXmlNode(Xml.SelectSingleNode("//Deger").InnerText, "root");
                        if (XmlDeger.SelectSingleNode("//errorMessage").IsNull() == false)
                        {
                            var HataMesaji = XmlDeger.SelectSingleNode("//errorMessage").InnerText;
                            if (HataMesaji.BosveyaNull() == false)
                            {
                                oDialog.Goster(HataMesaji, "Defter Beyan Sistemi Hata Döndürdü");
                            }
                        }
                        else
                        {
                            // On success the service gives a new Token for the book. Token and the
                            // active type are updated together.
                            Token = Xml.SelectSingleNode("//Token").InnerText;
                            Aktif_Gonderim_Defter_Turu = GonderimDefterTuru;
                            return true;
                        }
                    }
                }
                // Also reached after a service error has been shown.
                return false;
            }
            catch (Exception t)
            {
                throw new Exception($"Entegrasyon Sistem Uyarısı{t.Message}");
            }
        }
        /// <summary>
        /// Defter Beyan internet sistemine giriş yapmaya yarar.
        /// </summary>
        /// <returns></returns>
        private bool Defter_Beyan_Giris()
        {
            // The SMMM tax number and at least one of the company's tax number or identity number
            // must be set, otherwise a dialog is shown and false returned.
            if (Kullanici_Bilgileri.SMMM_VergiNo.BosveyaNull() || (Kullanici_Bilgileri.Firma_Vergino.BosveyaNull() && Kullanici_Bilgileri.Firma_Tckimlikno.BosveyaNull()))
            {
                oDialog.Goster("SMMM veya Seçilen Firmanın Vergi No Bilgileri Boş!\nDefter Beyana Giriş yapılamaz", "Dikkat");
                return false;
            }
            // The TC identity number is used only when Firma_Vergino is null or empty.
            var FirmaVeTCno = Kullanici_Bilgileri.Firma_Vergino.BosveyaNull() == true ? Kullanici_Bilgileri.Firma_Tckimlikno : Kullanici_Bilgileri.Firma_Vergino;
            try
            {
                // No Token yet means a full login: first as the SMMM, then a switch to the
                // company.
                if (Token.BosveyaNull())
                {
                    if (Servisten_Token_Al(""))
                    {
                        // Example: SMMM "1111111111" and company "2222222222" give two calls,
                        // authorizewith and then auth/switch/2222222222. Equal numbers skip the
                        // switch.
                        if (Kullanici_Bilgileri.SMMM_VergiNo != FirmaVeTCno)
                            return Servisten_Token_Al(FirmaVeTCno);
                        return true;
                    }
                }
                else
                {
                    // With a Token already held only the switch is sent, and only when the numbers
                    // differ. An existing Token is trusted without checking it.
                    if (Kullanici_Bilgileri.SMMM_VergiNo != FirmaVeTCno)
                        return Servisten_Token_Al(FirmaVeTCno);

                    return true;
                }
                // Reached when the first token request returned false.
                return false;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Errror", false);
                // Errors are logged and rethrown with the original as inner exception.
                throw new Exception(t.Message, t);
            }

        }
        /// <summary>
        /// Public entry for logging in before sending. It sets the login route, logs in for the
        /// selected company and then moves to the requested book type.
        /// </summary>
        public bool Defter_Beyan_Girisi_Yap(Gonderim_Defter_Tur GonderimDefterTuru, bool _Portal_Yontemi_Kullan = false)
        {
            try
            {
                // Set on each call, so the route chosen by the last caller stays in effect for
                // later token requests on this instance.
                Portaldan_Token_Alinacak = _Portal_Yontemi_Kullan;
                if (Defter_Beyan_Giris())
                {
                    /* Standart seçiliyse çıksın geriye true dönsün gitsin */
                    if (GonderimDefterTuru == Gonderim_Defter_Tur.Standart)
                    {
                        return true;
                    }
                    // Only the three book types switch. Any other value, including 0, ends in
                    // false even after a successful login.
                    switch (GonderimDefterTuru)
                    {
                        case Gonderim_Defter_Tur.Isletme:
                        case Gonderim_Defter_Tur.SM:
                        case Gonderim_Defter_Tur.BasitUsul:
                            return Defter_Turu_Degis(GonderimDefterTuru);
                    }
                }
                return false;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Errror", false);
                throw new Exception("Hata:" + t.Message, t);
            }
        }
        /// <summary>
        /// Appends to Defter_Beyan_Log.txt in the temp folder. A header names the step, operation
        /// and method, for example "[İŞLEM] {Gelir-create }", and is followed by the data as
        /// indented JSON.
        /// </summary>
        private void IslemLog(string Data, string Process, Defter_Islemi Islem, Defter_Yontemi Yontem)
        {
            eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", "----------------------------- ["+Process+"] {" + Islem.ToString() + "-" + Yontem.ToString() + " } -----------------------------");
            // Data must be valid JSON. JToken.Parse throws on anything else, and that exception
            // leaves the calling method.
            var LastErrorJson = JToken.Parse(Data).ToString(Newtonsoft.Json.Formatting.Indented);
            eMethods.DosyayaYazdir(ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt", LastErrorJson);
        }
        /// <summary>
        /// Sends one book operation with the current Token and returns the raw reply, or "" when
        /// nothing was sent. The request body is logged before the call and the reply after it.
        /// </summary>
        public string Defter_Islem_Gonder(string Veri, Defter_Islemi Islem, Defter_Yontemi Yontem)
        {
            var Sonuc = "";
            // Nothing is sent without a client, a Token and data, and an empty result is not
            // logged.
            if (Rest.IsNull() == false && Token.BosveyaNull() == false && Veri.BosveyaNull() == false)
            {
                IslemLog(Veri, "İŞLEM", Islem, Yontem);
                switch (Yontem)
                {
                    case Defter_Yontemi.create:
                        try
                        {
                            // The path is built from the Description of the method, with the
                            // Category of the operation inserted. Create with Gelir gives
                            // "api/gelirbelgeislemleri/create", with Gider
                            // "api/giderbelgeislemleri/create".
                            var EndPoint_Gidecek = string.Format(eMetods.AciklamaGetir<Defter_Yontemi>(Yontem), eMetods.KategoriGetir<Defter_Islemi>(Islem));
                            /* Beyan Gönder */
                            Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/" + EndPoint_Gidecek, Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString();
                        }
                        catch (Exception t)
                        {
                            throw new Exception("-- Gelir İdaresi İnternet Sistemi Hata Döndürdü --\n" + t.Message);
                        }
                        break;
                    case Defter_Yontemi.delete:
                        try
                        {
                            // Delete uses its own pattern instead of the enum description. Veri is
                            // the record ID, so Gelir with "15" gives "gelir/delete/15", and the
                            // body is an empty JSON object. Veri is still passed to IslemLog
                            // above, which parses it as JSON.
                            var Tanimlanacak = "";
                            if (Islem == Defter_Islemi.Gelir)
                                Tanimlanacak = "gelir/delete/{0}";
                            if (Islem == Defter_Islemi.Gider)
                                Tanimlanacak = "gider/delete/{0}";
                            var EndPoint_Gidecek = string.Format(Tanimlanacak, Veri);
                            /* Beyan Gönder */
                            Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/" + EndPoint_Gidecek, "{}", clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                        }
                        catch (Exception t)
                        {
                            throw new Exception("Gelir İdaresi İnternet Sistemi Hata Döndürdü\n" + t.Message);
                        }
                        break;
                    case Defter_Yontemi.sabitkiymetTaslak:
                        try
                        {
                            // The fixed-asset Descriptions have no placeholder, so string.Format
                            // returns the path unchanged. The draft search sends "{}" and ignores
                            // Veri.
                            var EndPoint_Gidecek = string.Format(eMetods.AciklamaGetir<Defter_Yontemi>(Yontem), eMetods.KategoriGetir<Defter_Islemi>(Islem));
                            /* Beyan Gönder */
                            Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/" + EndPoint_Gidecek, "{}", clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString();
                        }
                        catch (Exception t)
                        {
                            throw new Exception("Gelir İdaresi İnternet Sistemi Hata Döndürdü\n" + t.Message);
                        }
                        break;
                    case Defter_Yontemi.sabitkiymetAktiflestir:
                        try
                        {
                            // Activation sends Veri as the body to the fixed path
                            // api/sabitkiymet/aktiftaslakcreate.
                            var EndPoint_Gidecek = string.Format(eMetods.AciklamaGetir<Defter_Yontemi>(Yontem), eMetods.KategoriGetir<Defter_Islemi>(Islem));
                            /* Beyan Gönder */
                            Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/" + EndPoint_Gidecek, Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString();
                        }
                        catch (Exception t)
                        {
                            throw new Exception("Gelir İdaresi İnternet Sistemi Hata Döndürdü\n" + t.Message);
                        }
                        break;
                    case Defter_Yontemi.devirfisiupdate:
                        try
                        {
                            // The carry-over slip update uses its Description as the path
                            // directly, without formatting.
                            var EndPoint_Gidecek = eMetods.AciklamaGetir<Defter_Yontemi>(Yontem);
                            /* Beyan Gönder */
                            Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/" + EndPoint_Gidecek, Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString();
                        }
                        catch (Exception t)
                        {
                            throw new Exception("Gelir İdaresi İnternet Sistemi Hata Döndürdü\n" + t.Message);
                        }
                        break;

                }
            }
            // Only a non-empty reply is logged, so the log shows a request without a result when
            // nothing came back.
            if (Sonuc.BosveyaNull() == false)
                IslemLog(Sonuc, "Sonuç", Islem, Yontem);
            return Sonuc;
        }

        /// <summary>
        /// Searches the fixed-asset drafts (api/sabitkiymet/taslaksearch) with the taxpayer Token.
        /// Gives the portal's reply JSON (DefterBeyan_Portal_SabitKiymet), or "" with no Token or
        /// when the service fails.
        /// </summary>
        /// <param name="Sorgu">Search body, e.g. {'attributes':{} , 'pagingContext':{}}</param>
        public string SabitKiymetTaslaklariGetir(string Sorgu)
        {
            // Unlike Defter_Islem_Gonder, this checks client and Token and returns "" quietly
            // instead of throwing.
            if (Rest.IsNull() || Token.BosveyaNull())
                return "";
            // The caller writes the body with single quotes; it is sent as standard JSON.
            var Veri = Sorgu.BosveyaNull() ? "{}" : JToken.Parse(Sorgu).ToString(Newtonsoft.Json.Formatting.None);
            var Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/api/sabitkiymet/taslaksearch", Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token);
            // Only the Deger part of the wrapper is returned, or "" when the reply or that part is
            // missing.
            return Sonuc.BosveyaNull() ? "" : JsonCikti.FromJson(Sonuc)?.Deger ?? "";
        }

        /// <summary>
        /// Turns one fixed-asset draft into an active asset (api/sabitkiymet/aktiftaslakcreate).
        /// Gives the portal's reply JSON, or "" with no Token or when the service fails.
        /// </summary>
        public string SabitKiymetAktifEt(int? donemKodu, int adet, string amortismanYontemiKodu, string iktisadiKiymetKodu, decimal tutar, int? miktar, string sabitKiymetId)
        {
            // Needs the client and a taxpayer Token, like the draft search.
            if (Rest.IsNull() || Token.BosveyaNull())
                return "";
            // The anonymous object's property names become the JSON keys, so renaming a parameter
            // changes the request body. Null values for donemKodu or miktar are written according
            // to toJSON's settings.
            var Veri = eMetods.toJSON(new { donemKodu, adet, amortismanYontemiKodu, iktisadiKiymetKodu, tutar, miktar, sabitKiymetId });
            var Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/api/sabitkiymet/aktiftaslakcreate", Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token);
            return Sonuc.BosveyaNull() ? "" : JsonCikti.FromJson(Sonuc)?.Deger ?? "";
        }

        /// <summary>
        /// Sistem Tanımlarını getirir.
        /// </summary>
        /// <returns></returns>
        public string Sistem_Tanimlari_Getir(string TanimKodu)
        {
            // System definitions are fetched with the integrator eToken, not the taxpayer Token.
            // The integrator login runs first when eToken is empty.
            if (eMetods.BosveyaNull(eToken))
            {
                /* Entegrasyon Kodunu Alır!*/
                Ralvaro_Token_Al();
            }
            // The request body is the Resources.json resource and the reply is prettified before
            // being returned. TanimKodu becomes the last path segment, for example search/ulke.
            var Sistem_kodlari = eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/api/sistemvarliklari/search/{TanimKodu}", Resources.json, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, eToken).ToString());
            return Sistem_kodlari;
        }
        /// <summary>
        /// Cache for the economic asset code list. It is filled on the first successful lookup and
        /// kept for the life of the instance.
        /// </summary>
        private DefterBeyan_Portal_IktisadiKiymetler Iktisadi_Kiymet_Kodlari { get; set; }
        public string IktisadiKiymetKoduGetir(string Kod)
        {
            string Sonuc = "";
            // Input that does not pass the In check against "." is treated as undotted digit pairs
            // and converted to the dotted form used in the list.
            if (Kod.In(new string[] { "." }) == false)
            {
                string yeni = "";
                // Each pair has its zeros removed from the first digit only, then the second digit
                // and a dot are added. "2510" gives "25.10." and "010203" gives "1.2.3.". The loop
                // reads Kod[i + 1], so it expects an even length.
                for (int i = 0; i <= Kod.Length - 1; i += 2)
                {
                    yeni += Kod[i].ToString().Replace("0", "") + Kod[i + 1] + ".";
                }
                Kod = yeni;
            }
            // The code list is fetched only while the cache is empty. A failed or empty fetch
            // leaves it null, so the next call tries again.
            if (Iktisadi_Kiymet_Kodlari == null)
            {
                var Sistem_kodlari = Sistem_Tanimlari_Getir("iktisadi_kiymet");
                if (string.IsNullOrEmpty(Sistem_kodlari) == false)
                {
                    Iktisadi_Kiymet_Kodlari = eMethods.JsondanCevir<DefterBeyan_Portal_IktisadiKiymetler>(Sistem_kodlari);
                }
            }
            if (Iktisadi_Kiymet_Kodlari != null)
            {
                // Matching is by exact Madde text, trailing dot included. No match gives null, not
                // "".
                Sonuc = Iktisadi_Kiymet_Kodlari.Liste.FirstOrDefault(s => s.Madde == Kod)?.Kod;
            }
            return Sonuc;
        }
        public string HizmetStoklariniGetir()
        {
            // Without a Token the method returns "".
            if (Token.BosveyaNull() == false)
            {
                var Sonuc = eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/api/hizmetsatisialtturu/search", Resources.json, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString());
                var Xml = JsonConvert.DeserializeXmlNode(Sonuc, "root");
                // Returns the text of the first "kod" node anywhere in the result, or "" when none
                // exists.
                var Gelen = Xml.SelectSingleNode("//kod");
                if (Gelen.IsNull() == false)
                    return Gelen.InnerText;
            }
            return "";
        }
        public void Hizmet_Stoklarini_Ekle(DataTable Dt)
        {
            try
            {
                // Requires both SMMM API keys, then logs in before listing. The session is closed
                // again at the end.
                if (Kullanici_Bilgileri.SMMM_apiKey.BosveyaNull() == false && Kullanici_Bilgileri.SMMM_apiSecretKey.BosveyaNull() == false)
                    if (Defter_Beyan_Giris() == true)
                    {
                        if (Token.BosveyaNull() == false)
                        {
                            // The list of service sale sub-types is fetched with the taxpayer
                            // Token, and each resultContainer node becomes one row.
                            var HizmetStoklari = eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/hizmetsatisialtturu/search", Resources.json, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString());
                            var Xml = JsonConvert.DeserializeXmlNode(HizmetStoklari, "root");
                            var GelenListe = Xml.SelectNodes("//resultContainer");
                            // Dt must already have every column used below; a missing column or a
                            // non-numeric kod throws into the catch, which logs and logs out.
                            foreach (XmlElement item in GelenListe)
                            {
                                var Row = Dt.NewRow();
                                Row["beykodaciklama"] = "HİZMET-" + item["kayitTuru"].InnerText;
                                // The portal code is shifted by a fixed offset: code 5 becomes
                                // 200020005 and code 12 becomes 200020012, while beyankod keeps
                                // the portal's own text.
                                Row["kod"] = Convert.ToInt32(item["kod"].InnerText) + 200020000;
                                Row["aciklama"] = item["kayitTuru"].InnerText;
                                Row["beyankod"] = item["kod"].InnerText;

                                // Every added row gets the same fixed flags, group, analysis
                                // fields and parent codes. Only the name and codes come from the
                                // portal.
                                Row["basitusul"] = true;
                                Row["isletme"] = true;
                                Row["sm"] = true;
                                Row["anagrup"] = 20;
                                Row["analiz_kaynak"] = 3;
                                Row["analiz_kodu"] = "600 ";


                                Row["og_beykodaciklama"] = "Portalda Açılmış";
                                Row["og_kod"] = 200020000;
                                Row["og_beyankod"] = 2;
                                Dt.Rows.Add(Row);
                            }
                        }
                        // Logs out without a dialog after a successful pass, and also after a
                        // failed login inside this block.
                        Servisten_Cikis_Yap(false);
                    }
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error", false);
                // The error path also logs out quietly, so no session is left open on the portal.
                Servisten_Cikis_Yap(false);
            }
        }

        /// <summary>
        /// Posts the Resources.json_KayitAc body to create a service sale sub-type with the current
        /// Token.
        /// </summary>
        public bool Hizmet_Stok_Karti_Ac()
        {
            try
            {
                if (Token.BosveyaNull() == false)
                {
                    var Sonuc = Rest.Servise_Gonder($"{servisUrl}/rs/hizmetsatisialtturu/create", Resources.json_KayitAc, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                    var Xml = JsonConvert.DeserializeXmlNode(Sonuc, "root");
                    var XmlDeger = JsonConvert.DeserializeXmlNode(Xml.SelectSingleNode("//Deger").InnerText, "root");

                    // Portal errors are shown in a dialog. Its result is false on every path that
                    // returns, and exceptions are logged and rethrown with a prefix.
                    if (XmlDeger.SelectSingleNode("//errorMessage").IsNull() == false)
                    {
                        var HataMesaji = XmlDeger.SelectSingleNode("//errorMessage").InnerText;
                        if (HataMesaji.BosveyaNull() == false)
                        {
                            oDialog.Goster(HataMesaji, "Defter Beyan Sistemi Hata Döndürdü");
                        }
                    }

                }
                return false;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error", false);
                throw new Exception("Entegrasyon Sistem Uyarısı" + t.Message);
            }
        }

        public void Ticari_Mallari_Ekle(DataTable Dt)
        {
            // Logs in through Defter_Beyan_Giris first, which may fetch or switch the Token before
            // the search is sent.
            if (Defter_Beyan_Giris() == true)
            {
                if (Token.BosveyaNull() == false)
                {
                    var IktisadiMalTanimlama = eMethods.Json_Guzellestir(Rest.Servise_Gonder($"{servisUrl}/rs/ticarimalaltturu/search", Resources.json, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Veri, Token).ToString());
                    var Xml = JsonConvert.DeserializeXmlNode(IktisadiMalTanimlama, "root");
                    var Gelen = Xml.SelectSingleNode("//kod");
                }
            }
        }

        /// <summary>
        /// Returns a two-column table, kod and aciklama, filled from the system definitions.
        /// KodAlani and AciklamaAlani name the source elements, while the columns keep fixed names.
        /// </summary>
        public DataTable Belge_Turleri_Ver(Defter_Islemi GelirGider, string KodAlani, string AciklamaAlani)
        {
            try
            {
                var Dt = new DataTable();
                var EndPointUrl = "";
                // Gider maps to gider_belge_turu and Gelir to gelir_belge_turu. Tumu matches no
                // case and leaves the name empty.
                switch (GelirGider)
                {
                    case Defter_Islemi.Gider:
                        EndPointUrl = "gider_belge_turu";
                        break;
                    case Defter_Islemi.Gelir:
                        EndPointUrl = "gelir_belge_turu";
                        break;
                }
                // The columns exist even when nothing comes back, so callers get an empty table
                // rather than null in that case.
                Dt.Columns.Add("kod", typeof(string));
                Dt.Columns.Add("aciklama", typeof(string));
                var Sistem_kodlari = Sistem_Tanimlari_Getir(EndPointUrl);
                if (!Sistem_kodlari.BosveyaNull())
                {
                    // The reply is wrapped in a Row property so that JsonConvert can turn it into
                    // a single XML document. Each list item then appears as a resultContainer
                    // element under Row.
                    var Veri = "{\"Row\":" + Sistem_kodlari + "}";
                    var Xml = JsonConvert.DeserializeXmlNode(Veri, "root");
                    var Nodes = Xml.SelectNodes("//Row//resultContainer");
                    foreach (XmlElement _xml in Nodes)
                    {
                        var Row = Dt.NewRow();
                        // An item without the named element throws, and the catch then returns
                        // null instead of a partial table.
                        Row["kod"] = _xml[KodAlani].InnerText;
                        Row["aciklama"] = _xml[AciklamaAlani].InnerText;
                        Dt.Rows.Add(Row);
                    }
                }
                return Dt;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error", false);
                // Null is returned only on exceptions. An empty reply gives an empty table.
                return null;
            }

        }

        /// <summary>
        /// Same steps as Belge_Turleri_Ver, but Gider reads alis_turu and Gelir reads satis_turu.
        /// Both source elements default to kod and aciklama.
        /// </summary>
        public DataTable AlisSatis_Turleri_Ver(Defter_Islemi GelirGider, string KodAlani = "kod", string AciklamaAlani = "aciklama")
        {
            try
            {
                var Dt = new DataTable();
                var EndPointUrl = "";
                switch (GelirGider)
                {
                    case Defter_Islemi.Gider:
                        EndPointUrl = "alis_turu";
                        break;
                    case Defter_Islemi.Gelir:
                        EndPointUrl = "satis_turu";
                        break;
                }
                Dt.Columns.Add("kod", typeof(string));
                Dt.Columns.Add("aciklama", typeof(string));
                var Sistem_kodlari = Sistem_Tanimlari_Getir(EndPointUrl);
                if (!Sistem_kodlari.BosveyaNull())
                {
                    var Veri = "{\"Row\":" + Sistem_kodlari + "}";
                    var Xml = JsonConvert.DeserializeXmlNode(Veri, "root");
                    var Nodes = Xml.SelectNodes("//Row//resultContainer");
                    foreach (XmlElement _xml in Nodes)
                    {
                        var Row = Dt.NewRow();
                        Row["kod"] = _xml[KodAlani].InnerText;
                        Row["aciklama"] = _xml[AciklamaAlani].InnerText;
                        Dt.Rows.Add(Row);
                    }
                }
                return Dt;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error", false);
                return null;
            }
        }
        /// <summary>
        /// Same steps for the fixed ulke definition list, which has no income or expense choice.
        /// </summary>
        public DataTable UlkeKodlariniVer(string KodAlani = "kod", string AciklamaAlani = "aciklama")
        {
            try
            {
                var Dt = new DataTable();
                var EndPointUrl = "ulke";
                Dt.Columns.Add("kod", typeof(string));
                Dt.Columns.Add("aciklama", typeof(string));
                var Sistem_kodlari = Sistem_Tanimlari_Getir(EndPointUrl);
                if (!Sistem_kodlari.BosveyaNull())
                {
                    var Veri = "{\"Row\":" + Sistem_kodlari + "}";
                    var Xml = JsonConvert.DeserializeXmlNode(Veri, "root");
                    var Nodes = Xml.SelectNodes("//Row//resultContainer");
                    foreach (XmlElement _xml in Nodes)
                    {
                        var Row = Dt.NewRow();
                        Row["kod"] = _xml[KodAlani].InnerText;
                        Row["aciklama"] = _xml[AciklamaAlani].InnerText;
                        Dt.Rows.Add(Row);
                    }
                }
                return Dt;
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error", false);
                return null;
            }
        }
        /// <summary>
        /// Beyanname işlemini servise gönderir ve cevabı döner
        /// </summary>
        /// <param name="Beyan_Tip"></param>
        /// <param name="Islem_Yontemi"></param>
        /// <param name="Veri"></param>
        /// <param name="BeyannameID"></param>
        /// <returns></returns>
        public string Beyanname_Islemleri(Beyanname_Tipi Beyan_Tip, Beyanname_Yontemi Islem_Yontemi, string Veri, string BeyannameID = null)
        {
            try
            {
                if (Token.BosveyaNull() == false)
                {
                    var Sonuc = "";
                    var EndPoint_Gidecek = "";
                    // Builds the path from the method's Description with the declaration type's
                    // Description as {0}. Create with muhtasar gives
                    // "/rs/muhtasar_beyanname/create".
                    switch (Islem_Yontemi)
                    {
                        case Beyanname_Yontemi.create:
                        case Beyanname_Yontemi.search:
                            EndPoint_Gidecek = string.Format(eMetods.AciklamaGetir<Beyanname_Yontemi>(Islem_Yontemi), eMetods.AciklamaGetir<Beyanname_Tipi>(Beyan_Tip));
                            break;
                        case Beyanname_Yontemi.delete:
                        case Beyanname_Yontemi.updatenovalidition:
                        case Beyanname_Yontemi.update:
                        case Beyanname_Yontemi.find:
                            // These methods also pass BeyannameID as {1}. Delete with gecici and
                            // ID "42" gives "/rs/gecici/delete/42". The update patterns have no
                            // {1}, so the ID is not used there.
                            EndPoint_Gidecek = string.Format(eMetods.AciklamaGetir<Beyanname_Yontemi>(Islem_Yontemi), eMetods.AciklamaGetir<Beyanname_Tipi>(Beyan_Tip), BeyannameID);
                            break;
                    }
                    try
                    {
                        /* Beyan Gönder */
                        Sonuc = Rest.Servise_Gonder($"{servisUrl}{EndPoint_Gidecek}", Veri, clsRest.Method.Post, clsRest.Veri_Cikti_Tipi.Json, Token).ToString();
                    }
                    catch (Exception t)
                    {
                        throw new Exception("Entegrasyon Sistemi Hata Döndürdü\n" + t.Message);
                    }

                    // A reply with an error message shows a dialog and returns "", so callers
                    // cannot tell an error apart from a call without a Token.
                    var SonucVeri = eMethods.JsondanCevir<Defter_Beyan_Portal>(JsonCikti.FromJson(Sonuc)?.Deger);
                    if (string.IsNullOrEmpty(SonucVeri?.HataMesaji) == false)
                    {
                        oDialog.Goster(SonucVeri.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                        return "";
                    }
                    // On success the whole raw wrapper is returned, not only its Deger part.
                    return Sonuc;
                }
                return "";
            }
            catch (Exception t)
            {
                eMetods.Logla(t.Message, "Error", false);
                throw new Exception("Entegrasyon Sistem Uyarısı" + t.Message);
            }
        }

        /// <summary>
        /// Login Sınıfı
        /// </summary>
        public class loginDefter
        {
            /// <summary>
            /// Json.NET writes these property names as the JSON keys apiKey, apiSecret and
            /// loginType. The same shape serves the ENTEGRATOR login and the API login.
            /// </summary>
            public string apiKey { get; set; }
            public string apiSecret { get; set; }
            public string loginType { get; set; }
        }

        /// <summary>
        /// Gider Belgelerine Gönderilecek Formata Uygun Sınıf
        /// </summary>
        [Serializable]
        public class giderDto
        {
            #region "DTO"
            /// <summary>
            /// Excell de donem kodu boş olabileceği için tipini int? seçiyorum
            /// </summary>
            [Newtonsoft.Json.JsonIgnore()]
            private int? _donemKodu;
            /// <summary>
            /// Property names are written as they stand by Json.NET, so renaming one changes the
            /// key in the expense line JSON. Nullable fields allow a value to be left out of a
            /// line.
            /// </summary>
            private bool? _donemsellik;
            private string _aciklama;
            private int? _miktar;
            private string _birimKodu;
            private decimal _birimFiyat;
            private decimal _tutar;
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
            private string _sabitKiymetAdi;
            private string _sabitKiymetKodu;
            private string _iktisadiKiymetKodu;
            private int? _periyot;
            private int? _tevkifatDurumKodu;
            private bool _iade;
            private bool? _kdvsizIslem;
            private string _alisTuruKodu;
            private int? _damgaVergisiKodu;
            private string _naceKodu;

            /// <summary>
            /// JsonIgnore on the property keeps donemKodu out of the serialized expense line; the
            /// value is only carried in memory.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore()]
            public int? donemKodu
            {
                set { this._donemKodu = value; }
                get { return this._donemKodu; }
            }
            public bool? donemsellik
            {
                set { this._donemsellik = value; }
                get { return this._donemsellik; }
            }
            public string aciklama
            {
                set { this._aciklama = value; }
                get { return this._aciklama; }
            }
            public int? miktar
            {
                set { this._miktar = value; }
                get { return this._miktar; }
            }
            public string birimKodu
            {
                set { this._birimKodu = value; }
                get { return this._birimKodu; }
            }
            public decimal birimFiyat
            {
                set { this._birimFiyat = value; }
                get { return this._birimFiyat; }
            }
            public decimal tutar
            {
                set { this._tutar = value; }
                get { return this._tutar; }
            }
            public decimal? gercekTutar
            {
                set { this._gercekTutar = value; }
                get { return this._gercekTutar; }
            }
            public decimal? kdv
            {
                set { this._kdv = value; }
                get { return this._kdv; }
            }
            public decimal? kdvOrani
            {
                set { this._kdvOrani = value; }
                get { return this._kdvOrani; }
            }
            public string kismiTevkifatKodu
            {
                set { this._kismiTevkifatKodu = value; }
                get { return this._kismiTevkifatKodu; }
            }
            public decimal? kismiTevkifatOrani
            {
                set { this._kismiTevkifatOrani = value; }
                get { return this._kismiTevkifatOrani; }
            }
            public string stopajKodu
            {
                set { this._stopajKodu = value; }
                get { return this._stopajKodu; }
            }
            public decimal? stopajOrani
            {
                set { this._stopajOrani = value; }
                get { return this._stopajOrani; }
            }
            public decimal? stopajTutari
            {
                set { this._stopajTutari = value; }
                get { return this._stopajTutari; }
            }
            public string giderKayitTuruKodu
            {
                set { this._giderKayitTuruKodu = value; }
                get { return this._giderKayitTuruKodu; }
            }
            public string giderKayitAltTuruKodu
            {
                set { this._giderKayitAltTuruKodu = value; }
                get { return this._giderKayitAltTuruKodu; }
            }
            public string odemeTuruKodu
            {
                set { this._odemeTuruKodu = value; }
                get { return this._odemeTuruKodu; }
            }
            public string hesaplamaYontemiKodu
            {
                set { this._hesaplamaYontemiKodu = value; }
                get { return this._hesaplamaYontemiKodu; }
            }
            public string amortismanYontemiKodu
            {
                set { this._amortismanYontemiKodu = value; }
                get { return this._amortismanYontemiKodu; }
            }
            public string sabitKiymetTuruKodu
            {
                set { this._sabitKiymetTuruKodu = value; }
                get { return this._sabitKiymetTuruKodu; }
            }
            public string ozelKodKodu
            {
                set { this._ozelKodKodu = value; }
                get { return this._ozelKodKodu; }
            }
            public string kodu
            {
                set { this._kodu = value; }
                get { return this._kodu; }
            }
            public string adi
            {
                set { this._adi = value; }
                get { return this._adi; }
            }
            public string sabitKiymetAdi
            {
                set { this._sabitKiymetAdi = value; }
                get { return this._sabitKiymetAdi; }
            }
            public string sabitKiymetKodu
            {
                set { this._sabitKiymetKodu = value; }
                get { return this._sabitKiymetKodu; }
            }
            public string iktisadiKiymetKodu
            {
                set { this._iktisadiKiymetKodu = value; }
                get { return this._iktisadiKiymetKodu; }
            }
            public int? periyot
            {
                set { this._periyot = value; }
                get { return this._periyot; }
            }
            public int? tevkifatDurumKodu
            {
                set { this._tevkifatDurumKodu = value; }
                get { return this._tevkifatDurumKodu; }
            }
            /// <summary>
            /// Plain bool, so iade is always written, as false when never set.
            /// </summary>
            public bool iade
            {
                set { this._iade = value; }
                get { return this._iade; }
            }
            public bool? kdvsizIslem
            {
                set { this._kdvsizIslem = value; }
                get { return this._kdvsizIslem; }
            }
            public string alisTuruKodu
            {
                set { this._alisTuruKodu = value; }
                get { return this._alisTuruKodu; }
            }
            public int? damgaVergisiKodu
            {
                set { this._damgaVergisiKodu = value; }
                get { return this._damgaVergisiKodu; }
            }
            public string naceKodu
            {
                set { this._naceKodu = value; }
                get { return this._naceKodu; }
            }
            #endregion
        }

        /// <summary>
        /// Gelir Belgelerine Göndermek için Gerekli Sınıf
        /// </summary>
        [Serializable]
        public class gelirBelgeleri
        {
            /// <summary>
            /// The document header for income lines. Dates are kept as strings, so their format is
            /// whatever the caller puts in.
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
            /// <summary>
            /// Holds the income lines of this document, each one a gelirDto.
            /// </summary>
            private List<gelirDto> _kayitlar;
            private string _gelirBelgeTuruKodu;
            private decimal _krediKartiTutari;
            private decimal _belgeTutari;
            private bool? _nihaiTuketici;

            public string kayitTarihi
            {
                set { this._kayittarihi = value; }
                get { return this._kayittarihi; }
            }

            public string belgeTarihi
            {
                set { this._belgeTarihi = value; }
                get { return this._belgeTarihi; }
            }

            public string belgeSeriNo
            {
                set { this._belgeSeriNo = value; }
                get { return this._belgeSeriNo; }
            }

            public string belgeSiraNo
            {
                set { this._belgeSiraNo = value; }
                get { return this._belgeSiraNo; }
            }

            public string vergiDairesiKodu
            {
                set { this._vergiDairesiKodu = value; }
                get { return this._vergiDairesiKodu; }
            }

            public string tcknVkn
            {
                set { this._tcknVkn = value; }
                get { return this._tcknVkn; }
            }

            public string ad
            {
                set { this._ad = value; }
                get { return this._ad; }
            }

            public string soyad
            {
                set { this._soyad = value; }
                get { return this._soyad; }
            }

            public bool iade
            {
                set { this._iade = value; }
                get { return this._iade; }
            }

            public bool adresiGuncelleme
            {
                set { this._adresiGuncelleme = value; }
                get { return this._adresiGuncelleme; }
            }

            public string adresBilgisi
            {
                set { this._adresBilgisi = value; }
                get { return this._adresBilgisi; }
            }

            public bool topluKayit
            {
                set { this._topluKayit = value; }
                get { return this._topluKayit; }
            }

            public List<gelirDto> kayitlar
            {
                set { this._kayitlar = value; }
                get { return this._kayitlar; }
            }

            public string gelirBelgeTuruKodu
            {
                set { this._gelirBelgeTuruKodu = value; }
                get { return this._gelirBelgeTuruKodu; }
            }

            public decimal krediKartiTutari
            {
                set { this._krediKartiTutari = value; }
                get { return this._krediKartiTutari; }
            }

            public decimal belgeTutari
            {
                set { this._belgeTutari = value; }
                get { return this._belgeTutari; }
            }

            public bool? nihaiTuketici
            {
                set { this._nihaiTuketici = value; }
                get { return this._nihaiTuketici; }
            }
        }

        /// <summary>
        /// Gider Belgeleri İçin Ekleme Yaparken Kullanılır.
        /// </summary>
        [Serializable]
        public class giderBelgeleri
        {
            /// <summary>
            /// The expense header has the same fields as the income one, except for the document
            /// type code and belgeAdedi in place of the card and total amounts.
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
            /// <summary>
            /// Holds the expense lines, each one a giderDto. Unlike gelirDto, a line can carry a
            /// hidden period code.
            /// </summary>
            private List<giderDto> _kayitlar;
            private string _giderBelgeTuruKodu;
            private int? _belgeAdedi;

            public string kayitTarihi
            {
                set { this._kayittarihi = value; }
                get { return this._kayittarihi; }
            }

            public string belgeTarihi
            {
                set { this._belgeTarihi = value; }
                get { return this._belgeTarihi; }
            }

            public string belgeSeriNo
            {
                set { this._belgeSeriNo = value; }
                get { return this._belgeSeriNo; }
            }

            public string belgeSiraNo
            {
                set { this._belgeSiraNo = value; }
                get { return this._belgeSiraNo; }
            }

            public string vergiDairesiKodu
            {
                set { this._vergiDairesiKodu = value; }
                get { return this._vergiDairesiKodu; }
            }

            public string tcknVkn
            {
                set { this._tcknVkn = value; }
                get { return this._tcknVkn; }
            }

            public string ad
            {
                set { this._ad = value; }
                get { return this._ad; }
            }

            public string soyad
            {
                set { this._soyad = value; }
                get { return this._soyad; }
            }

            public bool iade
            {
                set { this._iade = value; }
                get { return this._iade; }
            }

            public bool adresiGuncelleme
            {
                set { this._adresiGuncelleme = value; }
                get { return this._adresiGuncelleme; }
            }

            public string adresBilgisi
            {
                set { this._adresBilgisi = value; }
                get { return this._adresBilgisi; }
            }

            public bool topluKayit
            {
                set { this._topluKayit = value; }
                get { return this._topluKayit; }
            }

            public List<giderDto> kayitlar
            {
                set { this._kayitlar = value; }
                get { return this._kayitlar; }
            }

            public string giderBelgeTuruKodu
            {
                set { this._giderBelgeTuruKodu = value; }
                get { return this._giderBelgeTuruKodu; }
            }

            public int? belgeAdedi
            {
                set { this._belgeAdedi = value; }
                get { return this._belgeAdedi; }
            }


        }

        /// <summary>
        /// Gelir Belgeleri için Xml Formatı
        /// </summary>
        [Serializable]
        public class gelirDto
        {
            /// <summary>
            /// An income line. It extends the common amount and VAT fields with exemption, export
            /// and refund code and rate pairs and with the fixed asset link.
            /// </summary>
            private string _aciklama;
            private int? _miktar;
            private string _birimKodu;
            private decimal _birimFiyat;
            private decimal _tutar;
            private decimal? _gercekTutar;
            private decimal? _kdv;
            private decimal? _kdvOrani;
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
            private string _sabitKiymetId;
            private string _iadeKismiTevkifatKodu;
            private decimal? _iadeKismiTevkifatOrani;
            private bool? _kdvsizIslem;
            private string _sabitKiymetKodu;
            private string _naceKodu;

            public string aciklama
            {
                set { this._aciklama = value; }
                get { return this._aciklama; }
            }

            public int? miktar
            {
                set { this._miktar = value; }
                get { return this._miktar; }
            }

            public string birimKodu
            {
                set { this._birimKodu = value; }
                get { return this._birimKodu; }
            }

            public decimal birimFiyat
            {
                set { this._birimFiyat = value; }
                get { return this._birimFiyat; }
            }

            public decimal tutar
            {
                set { this._tutar = value; }
                get { return this._tutar; }
            }

            public decimal? gercekTutar
            {
                set { this._gercekTutar = value; }
                get { return this._gercekTutar; }
            }

            public decimal? kdv
            {
                set { this._kdv = value; }
                get { return this._kdv; }
            }

            public decimal? kdvOrani
            {
                set { this._kdvOrani = value; }
                get { return this._kdvOrani; }
            }

            public string kismiTevkifatKodu
            {
                set { this._kismiTevkifatKodu = value; }
                get { return this._kismiTevkifatKodu; }
            }

            public decimal? kismiTevkifatOrani
            {
                set { this._kismiTevkifatOrani = value; }
                get { return this._kismiTevkifatOrani; }
            }

            public string stopajKodu
            {
                set { this._stopajKodu = value; }
                get { return this._stopajKodu; }
            }

            public decimal? stopajOrani
            {
                set { this._stopajOrani = value; }
                get { return this._stopajOrani; }
            }

            public decimal? stopajTutari
            {
                set { this._stopajTutari = value; }
                get { return this._stopajTutari; }
            }

            public string satisTuruKodu
            {
                set { this._satisTuruKodu = value; }
                get { return this._satisTuruKodu; }
            }

            public string gelirKayitTuruKodu
            {
                set { this._gelirKayitTuruKodu = value; }
                get { return this._gelirKayitTuruKodu; }
            }

            public string gelirKayitAltTuruKodu
            {
                set { this._gelirKayitAltTuruKodu = value; }
                get { return this._gelirKayitAltTuruKodu; }
            }

            public string kismiIstisnaKodu
            {
                set { this._kismiIstisnaKodu = value; }
                get { return this._kismiIstisnaKodu; }
            }

            public decimal? kismiIstisnaOrani
            {
                set { this._kismiIstisnaOrani = value; }
                get { return this._kismiIstisnaOrani; }
            }

            public string tamIstisnaKodu
            {
                set { this._tamIstisnaKodu = value; }
                get { return this._tamIstisnaKodu; }
            }

            public decimal? tamIstisnaOrani
            {
                set { this._tamIstisnaOrani = value; }
                get { return this._tamIstisnaOrani; }
            }

            public string ihracKayitliTeslimKodu
            {
                set { this._ihracKayitliTeslimKodu = value; }
                get { return this._ihracKayitliTeslimKodu; }
            }

            public decimal? ihracKayitliTeslimOrani
            {
                set { this._ihracKayitliTeslimOrani = value; }
                get { return this._ihracKayitliTeslimOrani; }
            }

            public string digerIadeHakkiKodu
            {
                set { this._digerIadeHakkiKodu = value; }
                get { return this._digerIadeHakkiKodu; }
            }

            public decimal? digerIadeHakkiOrani
            {
                set { this._digerIadeHakkiOrani = value; }
                get { return this._digerIadeHakkiOrani; }
            }

            public string digerIslemlerKodu
            {
                set { this._digerIslemlerKodu = value; }
                get { return this._digerIslemlerKodu; }
            }

            public decimal? digerIslemlerOrani
            {
                set { this._digerIslemlerOrani = value; }
                get { return this._digerIslemlerOrani; }
            }

            public decimal? netDefterDegeri
            {
                set { this._netDefterDegeri = value; }
                get { return this._netDefterDegeri; }
            }

            public string sabitKiymetId
            {
                set { this._sabitKiymetId = value; }
                get { return this._sabitKiymetId; }
            }

            public string iadeKismiTevkifatKodu
            {
                set { this._iadeKismiTevkifatKodu = value; }
                get { return this._iadeKismiTevkifatKodu; }
            }

            public decimal? iadeKismiTevkifatOrani
            {
                set { this._iadeKismiTevkifatOrani = value; }
                get { return this._iadeKismiTevkifatOrani; }
            }

            public bool? kdvsizIslem
            {
                set { this._kdvsizIslem = value; }
                get { return this._kdvsizIslem; }
            }
            public string sabitKiymetKodu
            {
                set { this._sabitKiymetKodu = value; }
                get { return this._sabitKiymetKodu; }
            }
            public string naceKodu
            {
                set { this._naceKodu = value; }
                get { return this._naceKodu; }
            }
        }

        /// <summary>
        /// Defter Beyan Firma Bilgileri Sınıfı
        /// </summary>
        public class Defter_Beyan_Firma_Bilgileri
        {
            /// <summary>
            /// Firma Ünvanı Bilgisi, Mükellef Tablosundan Geliyor.
            /// </summary>
            public string FirmaUnvani { get; set; }
            /// <summary>
            /// Firma Kodu Bilgisi, Mükellef Tablosundan Geliyor.
            /// </summary>
            public string FirmaKodu { get; set; }
            /// <summary>
            /// Firma Vergi No Bilgisi, Mükellef Tablosundan Geliyor.
            /// </summary>
            public string Firma_Vergino { get; set; }
            /// <summary>
            /// Firma TC Kimlik No Bilgisi
            /// </summary>
            public string Firma_Tckimlikno { get; set; }
            /// <summary>
            /// Defter Beyan Portalından alınan apiKey bilgisinin kaydı.
            /// </summary>
            public string Firma_apiKey { get; set; }
            /// <summary>
            /// Defter Beyan Portalından alınan apiSecret bilgisinin kaydı
            /// </summary>
            public string Firma_apiSecretKey { get; set; }
            /// <summary>
            /// Firma portaldaki üst kullanıcı kodu
            /// </summary>
            public string Firma_Portal_Ust_Kullanici { get; set; }
            /// <summary>
            /// Firma DefterBeyan Sitesindeki Kullanıcı Kodu Sisteme Erişmek için gerekli Login Bilgisi
            /// </summary>
            public string Firma_Portal_KullaniciKodu { get; set; }
            /// <summary>
            /// Firma DefterBeyan Sitesindeki Kullanıcı Şifresi / Sisteme Erişmek için gerekli Login Bilgisi
            /// </summary>
            public string Firma_Portal_Parola { get; set; }
            /// <summary>
            /// Giriş Yapanın VergiNosu
            /// </summary>
            public string SMMM_VergiNo { get; set; }
            /// <summary>
            /// Defter Beyan Portalından alınan apiKey bilgisinin kaydı
            /// </summary>
            public string SMMM_apiKey { get; set; }
            /// <summary>
            /// Defter Beyan Portalından alınan apiSecret bilgisinin kaydı
            /// </summary>
            public string SMMM_apiSecretKey { get; set; }
            /// <summary>
            /// Portaldaki üst kullanıcı kodu
            /// </summary>
            public string SMMM_Portal_Ust_Kullanici { get; set; }
            /// <summary>
            /// DefterBeyan Sitesindeki Kullanıcı Kodu Sisteme Erişmek için gerekli Login Bilgisi
            /// </summary>
            public string SMMM_Portal_KullaniciKodu { get; set; }
            /// <summary>
            /// DefterBeyan Sitesindeki Kullanıcı Şifresi / Sisteme Erişmek için gerekli Login Bilgisi
            /// </summary>
            public string SMMM_Portal_Parola { get; set; }
            /// <summary>
            /// Seçilen Defter türü
            /// </summary>
            public Gonderim_Defter_Tur Defter_Turu { get; set; }
            /// <summary>
            /// XML Dosya Adı Seçilmiş ise yolu
            /// </summary>
            public string DosyaAdi { get; set; }
            /// <summary>
            /// Defter beyandan dönen pdf kaydedilecek dosya adı
            /// </summary>
            public string CiktiDosyaAdi { get; set; }
            /// <summary>
            /// Verilerin gönderileceği dönem
            /// </summary>
            public string Donem { get; set; }
            /// <summary>
            /// Ana Entegrasyon Kodu
            /// </summary>
            public string Ralvaro_entegre_Key = "<ENTEGRATOR_API_KEY>";
            /// <summary>
            /// Ana Entegrasyon Gizli Anahtarı
            /// </summary>
            public string Ralvaro_entegre_SecretKey = "<ENTEGRATOR_API_SECRET>";
        }
        /// <summary>
        /// Defter Beyan Sistemine Gönderilecek Json Sınıfı
        /// </summary>
        public class JsonGelirBelgeleri
        {
            /// <summary>
            /// Wraps the list so the serialized JSON has a top-level gelirBelgeleri array.
            /// </summary>
            public List<gelirBelgeleri> gelirBelgeleri { get; set; }
        }
        /// <summary>
        /// The expense counterpart, with a top-level giderBelgeleri array.
        /// </summary>
        public class JsonGiderBelgeleri
        {
            public List<giderBelgeleri> giderBelgeleri { get; set; }
        }
        /// <summary>
        /// Each Description is the path segment inserted as {0} into the Beyanname_Yontemi patterns
        /// in Beyanname_Islemleri.
        /// </summary>
        public enum Beyanname_Tipi
        {
            /// <summary>
            /// muhtasar_beyanname
            /// </summary>
            [ComponentModel.Description("muhtasar_beyanname")]
            muhtasar = 1,
            /// <summary>
            /// muhtasar_sgk_beyanname
            /// </summary>
            [ComponentModel.Description("muhtasar_sgk_beyanname")]
            muhtasar_sgk = 2,
            /// <summary>
            /// gecici
            /// </summary>
            [ComponentModel.Description("gecici")]
            gecici = 3,
            /// <summary>
            /// yillikgelirvergisi
            /// </summary>
            [ComponentModel.Description("yillikgelirvergisi")]
            yillikgelirvergisi = 4,
            /// <summary>
            /// poset
            /// </summary>
            [ComponentModel.Description("poset")]
            poset = 5,
        }

        /// <summary>
        /// The Descriptions are format patterns with {0} for the declaration type and, for delete
        /// and find only, {1} for the declaration ID. They are appended directly to servisUrl, so
        /// each starts with "/rs/".
        /// </summary>
        public enum Beyanname_Yontemi
        {
            /// <summary>
            /// Oluştur
            /// </summary>
            [ComponentModel.Description("/rs/{0}/create")]
            create = 1,

            /// <summary>
            /// Sil
            /// </summary>
            [ComponentModel.Description("/rs/{0}/delete/{1}")]
            delete = 2,

            /// <summary>
            /// Hatasız Güncelle
            /// </summary>
            [ComponentModel.Description("/rs/{0}/updatenovalidation")]
            updatenovalidition = 3,

            /// <summary>
            /// Güncelle
            /// </summary>
            [ComponentModel.Description("/rs/{0}/update")]
            update = 4,

            /// <summary>
            /// Bul
            /// </summary>
            [ComponentModel.Description("/rs/{0}/find/{1}")]
            find = 5,

            /// <summary>
            /// Sorgu İşlem
            /// </summary>
            [ComponentModel.Description("/rs/{0}/search")]
            search = 6
        }

        /// <summary>
        /// The Category of Gelir and Gider is the path segment that Defter_Islem_Gonder inserts
        /// into create and the fixed-asset paths. Tumu has no Category and matches neither delete
        /// pattern.
        /// </summary>
        public enum Defter_Islemi
        {
            /// <summary>
            /// Tümü
            /// </summary>
            [ComponentModel.Description("Tümü")]
            Tumu = 0,
            /// <summary>
            /// Gelir
            /// </summary>
            [ComponentModel.Category("gelirbelgeislemleri"), ComponentModel.Description("Gelir")]
            Gelir = (int)1,
            /// <summary>
            /// Gider
            /// </summary>
            [ComponentModel.Category("giderbelgeislemleri"), ComponentModel.Description("Gider")]
            Gider = -1
        }

        /// <summary>
        /// The Descriptions are paths relative to servisUrl/rs/. Only create and delete take {0}.
        /// Update has no branch in Defter_Islem_Gonder, so a call with it sends nothing and returns
        /// "".
        /// </summary>
        public enum Defter_Yontemi
        {
            /// <summary>
            /// Oluştur
            /// </summary>
            [ComponentModel.Description("api/{0}/create")]
            create = 1,

            /// <summary>
            /// Sil
            /// </summary>
            [ComponentModel.Description("api/{0}/delete/{1}")]
            delete = 2,

            /// <summary>
            /// Güncelle
            /// </summary>
            [ComponentModel.Description("api/{0}/update")]
            update = 3,

            /// <summary>
            /// Taslak Sorgu
            /// </summary>
            [ComponentModel.Description("api/sabitkiymet/taslaksearch")]
            sabitkiymetTaslak = 4,
            /// <summary>
            /// Aktif Taslak Create
            /// </summary>
            [ComponentModel.Description("api/sabitkiymet/aktiftaslakcreate")]
            sabitkiymetAktiflestir = 5,
            /// <summary>
            /// Devir Fişine Gönder
            /// </summary>
            [ComponentModel.Description("api/sabitkiymet/devirfisiupdate")]
            devirfisiupdate = 6,
        }


        /// <summary>
        /// The values 1 to 3 stand for yearly, monthly and quarterly periods, and the Descriptions
        /// give the matching display texts.
        /// </summary>
        public enum DBS_SabitKiymet_Donemleri
        {
            /// <summary>
            /// Yıllık
            /// </summary>
            [ComponentModel.Description("Yıllık")]
            Yillik = 1,
            /// <summary>
            /// Aylık
            /// </summary>
            [ComponentModel.Description("Aylık")]
            Aylık = 2,
            /// <summary>
            /// Üç Aylık
            /// </summary>
            [ComponentModel.Description("Üç Aylık")]
            UcAylik = 3
        }

        /// <summary>
        /// The values are not in declaration order: Diger is 6 and the later types run from 7 to
        /// 13. The number is fixed per name and does not follow position.
        /// </summary>
        public enum Gelir_Belge_Turleri
        {
            /// <summary>
            /// Fatura
            /// </summary>
            Fatura = 1,
            /// <summary>
            /// Z Raporu
            /// </summary>
            ZRaporu = 2,
            /// <summary>
            /// Perakende Satış Fişi
            /// </summary>
            PerakendeSatısFisi = 3,
            /// <summary>
            /// Serbest Meslek Makbuzu
            /// </summary>
            SerbestMeslekMakbuzu = 4,
            /// <summary>
            /// E-Fatura
            /// </summary>
            eFatura = 7,
            /// <summary>
            /// E-Arşiv Fatura
            /// </summary>
            eArsivFatura = 8,
            /// <summary>
            /// Gün Sonu Hasılat Pusulası
            /// </summary>
            GunSonuHasilat = 9,
            /// <summary>
            /// These four names have no Description, unlike the ones above.
            /// </summary>
            eSMMak = 10,
            TevsikiZaruriOlmayanGelir = 11,
            SMMPOS = 12,
            YolcuTasimaBileti = 13,
            /// <summary>
            /// Diğer
            /// </summary>
            Diger = 6
        }

        /// <summary>
        /// As with income types, numbers are fixed per name: Diger is 8, YolcuTasimaBileti is 19,
        /// and Coklu at 1000 is a separate value from CokluBelge at 11.
        /// </summary>
        public enum Gider_Belge_Turleri
        {
            /// <summary>
            /// Fatura
            /// </summary>
            Fatura = 1,
            /// <summary>
            /// ÖKC Fişi
            /// </summary>
            OKCFiSi = 2,
            /// <summary>
            /// Perakende Satış Fişi
            /// </summary>
            PerakendeSatisFisi = 3,
            /// <summary>
            /// Serbest Meslek Mensuplarından Alınan Makbuzlar
            /// </summary>
            SMMMakbuz = 4,
            /// <summary>
            /// Gider Pusulası
            /// </summary>
            GiderPusulasi = 5,
            /// <summary>
            /// Müstahsil Makbuzu
            /// </summary>
            MustahsilMakbuzu = 6,
            /// <summary>
            /// E-Fatura
            /// </summary>
            eFatura = 9,
            /// <summary>
            /// E-Arşiv Fatura
            /// </summary>
            eArsivFatura = 10,
            /// <summary>
            /// Çoklu Belge
            /// </summary>
            CokluBelge = 11,
            /// <summary>
            /// Tevsiki Zaruri Olmayan Giderler
            /// </summary>
            TevsikiZaruriOlmayanGider = 12,
            /// <summary>
            /// E-SMMM
            /// </summary>
            eSMMMakbuz = 13,
            /// <summary>
            /// E-Bilet
            /// </summary>
            eBilet = 18,
            /// <summary>
            /// Has no doc comment, unlike the others.
            /// </summary>
            YolcuTasimaBileti = 19,
            /// <summary>
            /// Diğer
            /// </summary>
            Diger = 8,
            /// <summary>
            /// Çoklu
            /// </summary>
            Coklu = 1000
        }

        /// <summary>
        /// KullaniciBilgileriniTanimla casts the stored book setting straight to this enum, and
        /// Defter_Turu_Degis treats 0 as undefined. The numbers, not the names, must match the
        /// stored setting. The Descriptions are short codes.
        /// </summary>
        public enum Gonderim_Defter_Tur
        {
            /// <summary>
            /// Standart
            /// </summary>
            [System.ComponentModel.Description("STD")]
            Standart = 1,
            /// <summary>
            /// İşletme
            /// </summary>
            [System.ComponentModel.Description("is")]
            Isletme = 2,
            /// <summary>
            /// SM
            /// </summary>
            [System.ComponentModel.Description("sm")]
            SM = 3,
            /// <summary>
            /// Basit Usul
            /// </summary>
            [System.ComponentModel.Description("bu")]
            BasitUsul = 4
        }

        /// <summary>
        /// Uses the same numbers as Gonderim_Defter_Tur for the three book types, without Standart,
        /// and has display Descriptions instead of short codes.
        /// </summary>
        public enum Gonderim_Defter_Tur_2
        {
            /// <summary>
            /// İşletme
            /// </summary>
            [ComponentModel.Description("İşletme")]
            Isletme = 2,
            /// <summary>
            /// S.Meslek
            /// </summary>
            [ComponentModel.Description("S.Meslek")]
            SM = 3,
            /// <summary>
            /// Basit Usul
            /// </summary>
            [ComponentModel.Description("Basit Usul")]
            BasitUsul = 4
        }
    }
}
