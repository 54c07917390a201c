/*
 * Drives a Selenium browser through the SGK web portals. It logs in with a firm's user code,
 * workplace code and two passwords, and lets the user type the on-screen security key. It then
 * runs whichever task ProgramTanimlar.Islem names: filling an entry or exit form from an XML file,
 * uploading bulk XML, downloading PDFs, or querying bulk entry/exit records into a DataTable. When
 * the form is shown, it either embeds the bulk-query control or builds the credentials and starts
 * a worker thread, while the UI thread pumps messages until the shared ThreadIslemBitti flag turns
 * true. Login goes through SGKSitesineGir, which picks the site by task and hands the key step to
 * one of three key-entry methods; these call the login again on a rejected key and count attempts
 * in OtomatikSGKGirisLimit.
 */
using Ralvaro.Classes;
using Ralvaro.Forms;
using Ralvaro.UserControls;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using PdfSharp.Drawing;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using _By = OpenQA.Selenium.By;

namespace Ralvaro.Forms
{
    /// <summary>
    /// A form whose Shown handler starts the work; its only control is panel_sgk, which the bulk
    /// entry/exit control fills, and every browser step in the class goes through the one webDriver
    /// field.
    /// </summary>
    public class eSGKIslemleri : Form
    {
        /// <summary>
        /// Selenium driver used by both the UI thread and the worker threads; it is created on
        /// demand by eMethods.BrowserHazirla, and SGKTopluIslemlereBasla sets it to null before
        /// each bulk run so that a new browser is prepared.
        /// </summary>
        public IWebDriver webDriver;
        Form _GonderenForm = null;
        string[] _Alanlar = null;
        /// <summary>
        /// Worker thread for the current run; both SGKTopluIslemlereBasla and the Shown handler
        /// replace it with a new thread each time they start.
        /// </summary>
        public Thread mThread;
        /// <summary>
        /// Result table for bulk entry/exit queries; SGKTopluIslemlereBasla rebuilds it with nine
        /// columns and TopluGirisCikisBilgileriOku appends one row per listed person, so rows from
        /// every firm and every date chunk of one run accumulate here.
        /// </summary>
        public DataTable TopluGirisBilgileri;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Host panel that SGKTopluGirisCikis fills with the bulk entry/exit control.
        /// </summary>
        private System.Windows.Forms.Panel panel_sgk;

        /// <summary>
        /// Completion flag shared across threads: the UI loops in SGKTopluIslemlereBasla and the
        /// Shown handler keep pumping messages while it is false, and the worker, the login failure
        /// paths and SGKIslemSonlandir set it to true. The entry and exit form fillers return at
        /// once when it is already true.
        /// </summary>
        bool ThreadIslemBitti = true;
        /// <summary>
        /// Attempt counter for the security-key step: it starts at 5, a rejected key decrements it
        /// before the login is retried, and an accepted key on the e-Bildirge and incentive sites
        /// resets it to 5. Several login branches load their login page only while it equals 5, so
        /// a retry types into the page already open instead of reloading it.
        /// </summary>
        int OtomatikSGKGirisLimit = 5;
        /// <summary>
        /// Keeps the caller's form, builds the controls and pumps pending messages once; the actual
        /// work starts in the Shown handler.
        /// </summary>
        public eSGKIslemleri(Form Gonderen)
        {
            _GonderenForm = Gonderen;
            InitializeComponent();
            Application.DoEvents();
        }
        /// <summary>
        /// Opens the past-declarations page, picks option value "5" in the donemay list and
        /// submits, then downloads two PDFs through Indirici for each hidden prm_REFNO input. The
        /// browser must already be logged in to the e-Bildirge site, because the downloads reuse
        /// webDriver's cookies instead of logging in again; SGKKullanici is not read here.
        /// </summary>
        public void SGKHizmetBelgesiIndir(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/WPEB/amp/gecBildGoruntulePage");

            new SelectElement(eMetods.ElementBul(webDriver, _By.Name("donemay"), gecisScreen)).SelectByValue("5");

            eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Name("btnSubmit"), gecisScreen));

            Indirici indir = new Indirici(this, gecisScreen);

            foreach (IWebElement elNode in eMetods.ElementleriBul(webDriver, _By.XPath("//input[@name='prm_REFNO']"), gecisScreen))
            {
                // The reference number goes into both the download URL's query and the saved file
                // names.
                string refno = elNode.GetAttribute("value");
                // Cookies are read again for each download so the request carries the browser's
                // current session; '*' in a reference number becomes '_' because Windows file
                // names cannot contain '*'.
                indir.DosyaIndir(
                    $"https://ebildirge.sgk.gov.tr/WPEB/TahakkukFisi.pdf?rapor=TahakkukFisi&amp;n=0&prm_REFNO={refno}",
                    Ralvaro.Classes.ProgramTanimlar.Program_Temp_Dizini + $"\\TAHAKKUK_{refno.Replace("*", "_")}.pdf",
                    "test",
                    new Indirici.Indirici_Ekleri() { Cookies = webDriver.Manage().Cookies, Headers = null },
                    false
                    );

                // Second file for the same reference number, saved beside the first with a BORDRO_
                // prefix; for example, a number A*1 gives BORDRO_A_1.pdf in Program_Temp_Dizini.
                indir.DosyaIndir(
                    $"https://ebildirge.sgk.gov.tr/WPEB/HizmetListesi.pdf?rapor=BordroRaporu&o=e&n=0&prm_REFNO={refno}",
                    Ralvaro.Classes.ProgramTanimlar.Program_Temp_Dizini + $"\\BORDRO_{refno.Replace("*", "_")}.pdf",
                    "test",
                    new Indirici.Indirici_Ekleri() { Cookies = webDriver.Manage().Cookies, Headers = null },
                    false
                    );
            }
        }
        /// <summary>
        /// Logs in to the e-Bildirge V2 site: it opens the logout page first so that any existing
        /// session is ended, then types the four credential fields and lets the V2 key step decide
        /// the result. After a rejected key, that result is whatever a fresh call of this method
        /// returns.
        /// </summary>
        private bool SGK_EBildirgev2_Sitesine_Gir(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/EBildirgeV2/logout.jsp");
            gecisScreen.IcerikDegistir($"SGK e-Bildirge Sitesine Giriş yapılıyor!", "Bekleyiniz");
            eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

            gecisScreen.IcerikDegistir($"SGK İşyeri Kodu giriliyor!", "Bekleyiniz");
            eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

            gecisScreen.IcerikDegistir($"SGK Sistem Şifresi giriliyor!", "Bekleyiniz");
            eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("password"), gecisScreen), SGKKullanici.SistemSifresi, true);

            gecisScreen.IcerikDegistir($"SGK İşyeri Şifresi giriliyor!", "Bekleyiniz");
            eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);
            // The false argument is handed to the key dialog as its otoDevam value.
            return GuvenlikAnahtarGir_EBildirgeV2_SiteyeGirisYap(SGKKullanici, gecisScreen, false);

        }
        /// <summary>
        /// Opens the V2 XML upload action, types the XML file path into the UploadFile input and
        /// clicks the upload button. It returns true once both steps run without an exception,
        /// without reading the page afterwards, and false if either step throws.
        /// </summary>
        private bool SGK_v2_Hizmet_Belgesi_Gonder(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            gecisScreen.IcerikDegistir("Hizmet Belgesi v2 Yükleme bölümüne giriliyor", "Bekleyiniz");
            eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/EBildirgeV2/tahakkuk/tahakkukxmlTahakkukBilgileriniYukle.action?struts.token.name=token&token=");

            gecisScreen.IcerikDegistir("XML Yükleniyor", "Bekleyiniz");

            try
            {
                // Sending a local path to a file input is how Selenium attaches a file to an
                // upload form.
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("UploadFile"), gecisScreen), SGKKullanici.XML_Dosya_Adi, true);
                eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("xmlTahakkukdosyaYukle_0"), gecisScreen));
                return true;
            }
            catch (Exception err)
            {
                return false;
            }
        }
        /// <summary>
        /// Logs in to the SGK site that the current task needs, chosen by ProgramTanimlar.Islem,
        /// and returns true when the branch treats the login as done. Most branches type the same
        /// four credentials into that site's own field names, then look for error words such as
        /// "geçersiz" or "hatalı"; on a match they show a dialog, set ThreadIslemBitti and return
        /// false, which also ends the caller's UI wait loop. Tasks not listed here, and branches
        /// that break, reach the end and return false with the flag set.
        /// </summary>
        private bool SGKSitesineGir(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            switch (Ralvaro.Classes.ProgramTanimlar.Islem)
            {
                // The no-debt site logs in through a single URL, and this branch returns true
                // whatever SGK_BorcuYoktur reports.
                case Ralvaro.Classes.eGorev.SGKBorcuYoktur:
                    SGK_BorcuYoktur(SGKKullanici, gecisScreen);
                    return true;

                // Employer system login; it sends no security key and returns true once the four
                // fields are typed.
                case Ralvaro.Classes.eGorev.SGKIsverenSistemi:
                    if (OtomatikSGKGirisLimit == 5)
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/IsverenSistemi");

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşveren Sistemine Giriş yapılıyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("kullaniciIlkKontrollerGiris_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("kullaniciIlkKontrollerGiris_isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("kullaniciIlkKontrollerGiris_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("kullaniciIlkKontrollerGiris_isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                    eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta", "hatalı" });
                    return true;

                // Both V2 tasks share one login; a failed V2 login breaks out to the common false
                // return.
                case Ralvaro.Classes.eGorev.SGKEBildirgeGonder:
                case Ralvaro.Classes.eGorev.SGKEBildirgeV2:
                    if (SGK_EBildirgev2_Sitesine_Gir(SGKKullanici, gecisScreen))
                        return true;
                    break;

                // Insurance registration login, used for the single entry and exit tasks.
                case Ralvaro.Classes.eGorev.SGKGirisCikisSitesineGir:
                case Ralvaro.Classes.eGorev.SGKIseGiris:
                case Ralvaro.Classes.eGorev.SGKIstenCikis:
                    if (OtomatikSGKGirisLimit == 5)
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SigortaliTescil/amp/loginldap");

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("j_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("j_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                    // Both branches make the same call here, the key method's return value is not
                    // used, and the error-word check below decides the result.
                    if (OtomatikSGKGirisLimit > 0)
                    {
                        GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, false);
                    }
                    else
                    {
                        GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, false);
                    }
                    
                    if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta", "hatalı" }))
                    {
                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                        oDialog.Goster($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine giriş yapıldı.!");
                        ThreadIslemBitti = true;
                        return false;
                    }

                    return true;

                // e-Bildirge login; here the counter sets the otoDevam argument, true while
                // attempts remain and false once it reaches zero.
                case Ralvaro.Classes.eGorev.SGKEBildirge:
                case Ralvaro.Classes.eGorev.SGKEBildirgeIndir:
                case Ralvaro.Classes.eGorev.SGKEBildirgeSitesineGir:
                    try
                    {
                        var screenshot = ((ITakesScreenshot)webDriver).GetScreenshot();
                        eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/WPEB/amp/loginldap");

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("j_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("j_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);



                        // The credentials are typed before the key step, because the key image and
                        // field are read from the same login page.
                        if (OtomatikSGKGirisLimit > 0)
                        {
                            GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, true);
                        }
                        else
                        {
                            GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, false);
                        }


                        if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta", "hatalı" }))
                        {
                            gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                            oDialog.Goster($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine giriş yapıldı.!");
                            ThreadIslemBitti = true;
                            return false;
                        }
                        else
                        {
                            // After a successful login, the first browser window is closed and
                            // control moves to the last handle in WindowHandles, which is then
                            // maximized, so later steps work in the remaining window.
                            webDriver.SwitchTo().Window(webDriver.WindowHandles.First()).Close();
                            webDriver.SwitchTo().Window(webDriver.WindowHandles.Last());
                            webDriver.Manage().Window.Maximize();
                            return true;
                        }
                    }
                    catch (Exception err)
                    {
                        // Any exception in this branch, such as an element that never appears, is
                        // logged, and the branch breaks to the common false return.
                        eMetods.Logla(err.Message, "Error");
                    }
                    break;

                // Bulk entry/exit login on the 4a registration site; the logout page is opened
                // first so the login form is loaded again even if a session is still open.
                case Ralvaro.Classes.eGorev.TopluGiris:
                case Ralvaro.Classes.eGorev.TopluCikis:
                case Ralvaro.Classes.eGorev.TopluGirisCikisSitesineGir:
                case Ralvaro.Classes.eGorev.TopluGirisCikisSorgula:
                    try
                    {
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/logout.jsf");
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/");

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("loginForm:j_id_f"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("loginForm:j_id_h"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("loginForm:j_id_l"), gecisScreen), SGKKullanici.SistemSifresi, true);

                        gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("loginForm:j_id_p"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                        // While attempts remain, the key method runs with its default otoDevam of
                        // true; once the counter reaches zero, it runs with false.
                        if (OtomatikSGKGirisLimit > 0)
                        {
                            GuvenlikAnahtarGirSiteyeGirisYap(SGKKullanici, gecisScreen);
                        }
                        else
                        {
                            GuvenlikAnahtarGirSiteyeGirisYap(SGKKullanici, gecisScreen, false);
                        }
            

                        // The counter is set to 3 after the key step whatever its outcome, so
                        // later calls that test for 5 do not reload their login pages until an
                        // accepted key elsewhere resets it.
                        OtomatikSGKGirisLimit = 3;
                        // This site's check also counts "yanlış", "girmediniz" and "Kullanıcı Adı"
                        // on the page as a failed login.
                        if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta", "hatalı", "yanlış", "girmediniz", "Kullanıcı Adı" }))
                        {
                            gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                            oDialog.Goster($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine giriş yapıldı.!");
                            ThreadIslemBitti = true;
                            return false;
                        }

                        return true;
                    }
                    catch (Exception err)
                    {
                        eMetods.Logla(err.Message, "Error");
                    }
                    break;

                // Incentive site login, which shows an image code ("Güvenlik Resmi") instead of
                // the security key and handles it inside this branch.
                case Ralvaro.Classes.eGorev.SGKTesvikSitesineGir:
                case Ralvaro.Classes.eGorev.SGK687TesvikSorgula:
                    if (OtomatikSGKGirisLimit == 5)
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/Sigortali_Tesvik_687_KHK/login.jsp");

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Teşvik Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("j_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("j_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                    gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                    // When no image code is on the page, this branch breaks and the login counts
                    // as failed.
                    if (eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Resmi" }))
                    {
                        // The captcha image is taken from the page by eMethods.ResimBul and shown
                        // in guvenlikAnahtar; ShowDialog blocks the calling thread until the user
                        // closes the dialog.
                        guvenlikAnahtar FrmGuvenlik = new guvenlikAnahtar(eMethods.ResimBul(webDriver, _By.XPath("//img[contains(@src,'captcha')]")), false);
                        FrmGuvenlik.ShowDialog();
                        if (FrmGuvenlik.Sonuc == DialogResult.OK)
                        {
                            eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("captcha_image"), gecisScreen),
                                FrmGuvenlik.Anahtar,
                                true);

                            eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("Submit"), gecisScreen));

                            // A fixed half-second pause lets the page respond before its text is
                            // checked for the wrong-code message.
                            Thread.Sleep(500);
                            if (eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Resmini Hatalı Girdiniz" }))
                            {
                                // A wrong code uses one attempt and the whole login runs again;
                                // with the counter below 5 the login page is not reloaded, and
                                // after the retry this branch goes on to the error-word check
                                // below.
                                OtomatikSGKGirisLimit--;
                                SGKSitesineGir(SGKKullanici, gecisScreen);
                            }
                            else
                            {
                                // An accepted code resets the counter so the next login starts by
                                // loading its page again.
                                OtomatikSGKGirisLimit = 5;
                                return true;
                            }
                        }

                        // Reached when the dialog was not confirmed or after a retry.
                        if (Ralvaro.Classes.eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta", "hatalı" }))
                        {
                            gecisScreen.IcerikDegistir($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                            oDialog.Goster($"{SGKKullanici.FirmaKodu}\n{SGKKullanici.FirmaAdi}\nSGK Sitesine giriş yapıldı.!");
                            ThreadIslemBitti = true;
                            return false;
                        }

                        return true;
                    }
                    break;
            }

            // Common failure exit: setting the flag here lets the UI wait loop end even though no
            // task ran.
            ThreadIslemBitti = true;
            return false;
        }
        /// <summary>
        /// Security-key step for the 4a bulk site: only when the page mentions "Güvenlik Anahtarı"
        /// does it show the key image from loginForm, type the user's answer and press the login
        /// button. A rejected key decrements the counter and reruns SGKSitesineGir, after which
        /// this method returns false. It also returns false when no key is asked for or the dialog
        /// is not confirmed, and it leaves the counter unchanged on success.
        /// </summary>
        private bool GuvenlikAnahtarGirSiteyeGirisYap(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen, bool otoDevam = true)
        {

            if (Ralvaro.Classes.eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Anahtarı" }))
            {
                guvenlikAnahtar FrmGuvenlik = new guvenlikAnahtar(eMethods.ResimBul(webDriver, _By.XPath("//*[@id='loginForm']//img[contains(@src,'Pic')]")), otoDevam);
                FrmGuvenlik.ShowDialog();
                if (FrmGuvenlik.Sonuc == DialogResult.OK)
                {
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("loginForm:j_id_t"), gecisScreen),
                        FrmGuvenlik.Anahtar,
                        true);

                    eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("loginForm:girisBtn"), gecisScreen));

                    // Half-second pause before the page is read for the rejected-key message.
                    Thread.Sleep(500);
                    if (eMetods.In(webDriver.PageSource, new string[] { "Hatalı güvenlik anahtarı" }))
                    {
                        OtomatikSGKGirisLimit--;
                        SGKSitesineGir(SGKKullanici, gecisScreen);
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Same key flow for the e-Bildirge login form (formA): the image is matched by 'PG' in its
        /// src, the answer goes into isyeri_guvenlik and buttonOK is pressed. A rejected key
        /// ("Güvenlik Anahtarı hatalıdır") costs one attempt and reruns SGKSitesineGir, whose
        /// outcome is not passed back; an accepted key resets the counter to 5 and returns true.
        /// </summary>
        private bool GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen, bool otoDevam = true)
        {

            if (Ralvaro.Classes.eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Anahtarı" }))
            {
                guvenlikAnahtar FrmGuvenlik = new guvenlikAnahtar(eMethods.ResimBul(webDriver, _By.XPath("//*[@id='formA']//img[contains(@src,'PG')]")), otoDevam);
                FrmGuvenlik.ShowDialog();
                if (FrmGuvenlik.Sonuc == DialogResult.OK)
                {
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_guvenlik"), gecisScreen),
                        FrmGuvenlik.Anahtar,
                        true);

                    eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("buttonOK"), gecisScreen));

                    Thread.Sleep(500);
                    if (eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Anahtarı hatalıdır" }))
                    {
                        OtomatikSGKGirisLimit--;
                        SGKSitesineGir(SGKKullanici, gecisScreen);
                    }
                    else
                    {
                        OtomatikSGKGirisLimit = 5;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Key step for the V2 site, which submits the kullaniciIlkKontrollerGiris form directly
        /// instead of clicking a button. A rejected key costs one attempt and returns the result of
        /// a full new V2 login. An accepted key still fails when the page shows a credential error
        /// word, reported in a dialog; otherwise the counter is reset to 5 and true is returned. It
        /// returns false when no key is asked for or the dialog is not confirmed.
        /// </summary>
        private bool GuvenlikAnahtarGir_EBildirgeV2_SiteyeGirisYap(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen, bool otoDevam = true)
        {

            if (Ralvaro.Classes.eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Anahtarı" }))
            {
                guvenlikAnahtar FrmGuvenlik = new guvenlikAnahtar(eMethods.ResimBul(webDriver, _By.XPath("//img[contains(@src,'PG')]")), otoDevam);
                FrmGuvenlik.ShowDialog();
                if (FrmGuvenlik.Sonuc == DialogResult.OK)
                {
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("isyeri_guvenlik"), gecisScreen), 
                        FrmGuvenlik.Anahtar,
                        true);


                    eMetods.ElementBul(webDriver, _By.Id("kullaniciIlkKontrollerGiris"), gecisScreen).Submit();

                    Thread.Sleep(500);
                    if (eMetods.In(webDriver.PageSource, new string[] { "Güvenlik Anahtarı hatalıdır" }))
                    {
                        OtomatikSGKGirisLimit--;
                        return SGK_EBildirgev2_Sitesine_Gir(SGKKullanici, gecisScreen);
                    }
                    else
                    {
                        if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta", "hatalı" }))
                        {
                            oDialog.Goster("SGK Şifreleri hatalı!");
                            return false;
                        }

                        OtomatikSGKGirisLimit = 5;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Fills panel_sgk with the bulk entry/exit control, passing this form to it; no browser or
        /// worker thread is started here.
        /// </summary>
        private void SGKTopluGirisCikis()
        {
            uc_sgkTopluIslemler uCntrl = new uc_sgkTopluIslemler(this);

            panel_sgk.Controls.Add(uCntrl);
            uCntrl.Dock = DockStyle.Fill;

            uCntrl.Show();
        }
        /// <summary>
        /// Reads the current query's result grid page by page into TopluGirisBilgileri and returns
        /// that same table. For each row index, it walks the grid cells in order: the first five
        /// become reference number, ID number, name, date and processing date, and the sixth holds
        /// the button that downloads the row's declaration when Bilgi.BildirgeIndir is set. A row
        /// is added only when a name was read.
        /// </summary>
        private DataTable TopluGirisCikisBilgileriOku(cGecisScreen gecisScreen, SGKTopluSorgulamaBilgileri Bilgi)
        {
            bool SonrakiSayfa = true;

            string trNode = "//table[@role='grid']/tbody/tr";
            // The row index is put into {0} with String.Format, so it selects the tr element at
            // that position.
            string tdNodePath = "//tr[{0}]/td[@role='gridcell']";
            string lastNodePath = "//span[contains(@class,'-last')]";
            string NextNodePath = "//span[contains(@class,'seek-next')]";

            // With no records, the table is returned unchanged, so rows from earlier chunks stay
            // in it.
            if (eMetods.In(webDriver.PageSource, new string[] { "Kayıt bulunamadı" }))
                return TopluGirisBilgileri;

            while (SonrakiSayfa)
            {
                int trSayisi = eMetods.ElementleriBul(webDriver, _By.XPath(trNode), gecisScreen).Count();
                for (int trNoLoop = 0; trNoLoop <= trSayisi; trNoLoop++)
                {
                    gecisScreen.IcerikDegistir($"{Bilgi.KullaniciBilgileri.FirmaKodu}\nVerileri eşleniyor!", "Bekleyiniz.");
                    string Referansno = "";
                    string TCKimlikNo = "";
                    string AdSoyad = "";
                    string Tarihi = "";
                    string IslemTarihi = "";

                    // Position counter that decides which variable a cell's text goes to.
                    int tdNoSayac = 0;
                    foreach (IWebElement tdNode in eMetods.ElementleriBul(webDriver, _By.XPath(String.Format(tdNodePath, trNoLoop.ToString())), gecisScreen))
                    {
                        // Each cell has its own try, so an exception in one cell does not stop the
                        // rest of the row from being read.
                        try
                        {
                            if (tdNoSayac.Equals(0))
                                Referansno = tdNode.Text;

                            if (tdNoSayac.Equals(1))
                                TCKimlikNo = tdNode.Text;

                            if (tdNoSayac.Equals(2))
                                AdSoyad = tdNode.Text;

                            if (tdNoSayac.Equals(3))
                                Tarihi = tdNode.Text;

                            if (tdNoSayac.Equals(4))
                                IslemTarihi = tdNode.Text;

                            if (tdNoSayac.Equals(5) && Bilgi.BildirgeIndir)
                            {
                                try
                                {

                                    // The flag is cleared before the click, so the wait below ends
                                    // only when it is set true again for this download.
                                    FileWatcherParametreleri.DosyaBulundu = false;
                                    Directory.CreateDirectory(ProgramTanimlar.SGKDizin + Bilgi.KullaniciBilgileri.FirmaKodu);
                                    // Target path example: with Yontem Cikis the name starts with
                                    // "C", giving <SGKDizin><FirmaKodu>\C_<ID>_<name>.Pdf. ID and
                                    // name come from cells read earlier in the same row, so the
                                    // cell order matters.
                                    FileWatcherParametreleri.DosyaAdi = String.Format("{0}\\{1}_{2}_{3}.Pdf", (ProgramTanimlar.SGKDizin + Bilgi.KullaniciBilgileri.FirmaKodu), Bilgi.Yontem.ToString().Substring(0, 1), TCKimlikNo, AdSoyad);

                                    // An older file with the same name is deleted first so that it
                                    // cannot be taken for the new download.
                                    if (File.Exists(FileWatcherParametreleri.DosyaAdi))
                                    {
                                        File.Delete(FileWatcherParametreleri.DosyaAdi);
                                    }

                                    eMetods.Tikla(tdNode.FindElement(_By.TagName("button")));
                                    gecisScreen.IcerikDegistir($"{Bilgi.KullaniciBilgileri.FirmaKodu}\n{TCKimlikNo}-{AdSoyad}\nBildirge İndiriliyor!", "Bildirge İndiriyor!");
                                    // Waits in half-second steps, pumping messages, until
                                    // FileWatcherParametreleri.DosyaBulundu turns true or the
                                    // program is closing; there is no other time limit.
                                    while (!FileWatcherParametreleri.DosyaBulundu && !ProgramTanimlar.ProgramKapat)
                                    {
                                        Thread.Sleep(500);
                                        Application.DoEvents();
                                    }
                                }
                                catch (Exception err) { }
                            }

                            tdNoSayac++;
                        }
                        catch (Exception err) { }
                    }


                    // The pdfdosya column takes FileWatcherParametreleri.DosyaAdi as it stands at
                    // this point, and the pdfvar column receives false.
                    if (AdSoyad != "")
                        TopluGirisBilgileri.Rows.Add(
                            new object[]{
                            Bilgi.KullaniciBilgileri.FirmaKodu,
                            (int)Bilgi.Yontem,
                            Referansno,
                            TCKimlikNo,
                            AdSoyad,
                            Tarihi,
                            IslemTarihi,
                            FileWatcherParametreleri.DosyaAdi,
                            false
                        });

                }

                // Paging rule: when the class of the 'last' pager span contains "disabled" the
                // loop ends; otherwise it clicks 'next' and reads the next page.
                SonrakiSayfa = !eMetods.ElementBul(webDriver, _By.XPath(lastNodePath), gecisScreen).GetAttribute("class").Contains("disabled");
                if (SonrakiSayfa)
                    eMetods.Tikla(eMetods.ElementBul(webDriver, _By.XPath(NextNodePath), gecisScreen));
            }

            return TopluGirisBilgileri;
        }
        /// <summary>
        /// Runs a bulk entry/exit query for each firm in Bilgiler on a worker thread and returns
        /// the filled TopluGirisBilgileri table. It returns null when no query returned records or
        /// an exception reached the outer catch. For each firm it logs in, splits the requested
        /// date range into chunks, queries each chunk and reads its grid into the shared table. The
        /// calling thread pumps messages until ThreadIslemBitti is true, then closes the screen and
        /// browser without exiting the application.
        /// </summary>
        public DataTable SGKTopluIslemlereBasla(cGecisScreen gecisScreen, List<SGKTopluSorgulamaBilgileri> Bilgiler)
        {
            try
            {
                DataTable Db = null;
                // Clearing the driver makes the worker prepare a new browser for this run.
                webDriver = null;
                gecisScreen.Show();

                // The column order must match the object array that TopluGirisCikisBilgileriOku
                // adds for each row.
                TopluGirisBilgileri = new DataTable();
                TopluGirisBilgileri.Columns.Add("firmakodu", typeof(string));
                TopluGirisBilgileri.Columns.Add("giriscikis", typeof(int));
                TopluGirisBilgileri.Columns.Add("referansno", typeof(string));
                TopluGirisBilgileri.Columns.Add("tckimliknr", typeof(string));
                TopluGirisBilgileri.Columns.Add("adsoyad", typeof(string));
                TopluGirisBilgileri.Columns.Add("tarih", typeof(string));
                TopluGirisBilgileri.Columns.Add("islemtarihi", typeof(string));
                TopluGirisBilgileri.Columns.Add("pdfdosya", typeof(string));
                TopluGirisBilgileri.Columns.Add("pdfvar", typeof(string));

                mThread = new Thread(() =>
                {
                    // The browser is created on the worker thread; if it cannot be prepared, the
                    // loop below skips every firm and Db stays null.
                    if (eMetods.IsNull(webDriver))
                        webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);

                    foreach (SGKTopluSorgulamaBilgileri Bilgi in Bilgiler)
                    {
                        if (eMetods.IsNull(webDriver))
                            continue;

                        // A failed login skips this firm's queries.
                        if (SGKSitesineGir(Bilgi.KullaniciBilgileri, gecisScreen))
                        {
                            // BaslangicTarihi is the start of the current chunk and
                            // BaslangicTarihi_Yedek its end; they begin equal, which marks the
                            // first chunk.
                            DateTime BaslangicTarihi = Convert.ToDateTime(Bilgi.BaslangicTarihi);
                            DateTime BaslangicTarihi_Yedek = Convert.ToDateTime(Bilgi.BaslangicTarihi);
                            DateTime BitisTarihi = Convert.ToDateTime(Bilgi.BitisTarihi);

                            bool Sonuncu = false;
                            while (!Sonuncu)
                            {
                                // The first chunk starts at the requested start; later chunks
                                // start the day after the previous chunk's end.
                                if (BaslangicTarihi_Yedek == BaslangicTarihi)
                                    BaslangicTarihi = BaslangicTarihi_Yedek;
                                else
                                    BaslangicTarihi = BaslangicTarihi_Yedek.AddDays(1);

                                // Chunks span 15 days: for a range from day 0 to day 40, the
                                // queries cover days 0 to 15, 16 to 30 and 31 to 40, and a range
                                // shorter than 15 days gives a single query ending on the
                                // requested end date.
                                if ((BitisTarihi - BaslangicTarihi_Yedek).TotalDays >= 15)
                                    BaslangicTarihi_Yedek = BaslangicTarihi_Yedek.AddDays(15);
                                else
                                {
                                    BaslangicTarihi_Yedek = BitisTarihi;
                                    Sonuncu = true;
                                }

                                // The chunk bounds overwrite the caller's Bilgi, formatted with
                                // ProgramTanimlar.TarihFormati, so after the run its dates hold
                                // the last chunk.
                                Bilgi.BaslangicTarihi = BaslangicTarihi.ToString(ProgramTanimlar.TarihFormati);
                                Bilgi.BitisTarihi = BaslangicTarihi_Yedek.ToString(ProgramTanimlar.TarihFormati);

                                // Db is the same shared table each time; it stays null only if no
                                // chunk of any firm returned records.
                                if (TopluIslemSorgulama(Bilgi, gecisScreen))
                                    Db = TopluGirisCikisBilgileriOku(gecisScreen, Bilgi);

                            }
                        }
                    }

                    // With no records at all, the user is told, with the current task's
                    // description on one line as the title.
                    if (eMetods.IsNull(Db))
                        oDialog.Goster("Sorgulamada sonuç elde edilemedi!", Ralvaro.Classes.eMetods.AciklamaGetir<Ralvaro.Classes.eGorev>(Ralvaro.Classes.ProgramTanimlar.Islem).Replace("\n", " "));
                    ThreadIslemBitti = true;
                });

                // The flag is cleared before Start, so a worker that finishes quickly cannot have
                // its final true overwritten by a late reset.
                ThreadIslemBitti = false;
                mThread.Start();
                while (!ThreadIslemBitti)
                {
                    // A program-close request also ends the wait.
                    if (ProgramTanimlar.ProgramKapat)
                        ThreadIslemBitti = true;

                    Application.DoEvents();
                }

                // Kapat is false here, so the browser process is closed but the application keeps
                // running and Db is returned to the caller.
                SGKIslemSonlandir(gecisScreen, false, true);

                return Db;
            }
            catch (Exception err)
            {
                // An exception closes the progress screen, is logged and sets the flag, and null
                // is returned.
                gecisScreen.EkraniKapat();
                eMetods.Logla(err.Message, "Error");
                ThreadIslemBitti = true;

                return null;
            }
        }
        /// <summary>
        /// Opens the entry/exit query page, types the chunk dates from Bilgi, picks the exit option
        /// when Yontem is Cikis and the other option otherwise, then lists the records. It returns
        /// true when the result page does not say "Kayıt bulunamadı", and false when it does or
        /// when any step throws; the error is logged.
        /// </summary>
        public bool TopluIslemSorgulama(SGKTopluSorgulamaBilgileri Bilgi, cGecisScreen gecisScreen)
        {
            try
            {
                gecisScreen.IcerikDegistir($"{Bilgi.KullaniciBilgileri.FirmaKodu}\nİşe Giriş/Çıkış Sorgulama sayfasına giriliyor!", "Bekleyiniz.");
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/hareketSorgula.jsf");

                gecisScreen.IcerikDegistir($"{Bilgi.KullaniciBilgileri.FirmaKodu}\nSorgulama Tarih Bilgileri Atanıyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("logForm:ilktarih"), gecisScreen), Bilgi.BaslangicTarihi, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("logForm:sontarih"), gecisScreen), Bilgi.BitisTarihi, true);

                if (Bilgi.Yontem == SGKTopluGirisCikisYontem.Cikis)
                    eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("logForm:_id151"), gecisScreen));
                else
                    eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("logForm:_id149"), gecisScreen));

                eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("logForm:btnList"), gecisScreen));

                gecisScreen.IcerikDegistir($"{Bilgi.KullaniciBilgileri.FirmaKodu}\nGiriş/Çıkış Bilgisinin gelmesi bekleniyor!", "Bekleyiniz.");
                // Gives the grid time to load before the no-records text is checked.
                eMetods.TarayiciBeklet(webDriver, 1000);

                if (eMetods.In(webDriver.PageSource, new string[] { "Kayıt bulunamadı" }))
                    return false;
                else
                    return true;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }

            return false;
        }
        /// <summary>
        /// Worker-thread body for the single-firm tasks: it prepares the browser if needed, logs
        /// in, runs the task that ProgramTanimlar.Islem names and then calls SGKIslemSonlandir with
        /// its defaults, which close the browser process and exit the application. If the browser
        /// cannot be prepared or the login fails, it stops without exiting, and the flag is already
        /// true so the UI wait ends. Tasks with no case in the switch, such as SGKEBildirgeIndir,
        /// only log in before the program exits.
        /// </summary>
        private void SGKIslemlereBasla(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {


            try
            {
                Application.DoEvents();
                if (eMetods.IsNull(webDriver))
                    webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);

                if (eMetods.IsNull(webDriver))
                {
                    ThreadIslemBitti = true;
                    return;
                }

                if (SGKSitesineGir(SGKKullanici, gecisScreen))
                {
                    switch (Ralvaro.Classes.ProgramTanimlar.Islem)
                    {
                        case eGorev.SGKIseGiris:
                            IseGirisIslemleri(SGKKullanici, gecisScreen);
                            break;

                        case eGorev.SGKIstenCikis:
                            IsdenCikisIslemleri(SGKKullanici, gecisScreen);
                            break;

                        case eGorev.TopluGiris:
                            SGKTopluIseGirisEkle(SGKKullanici, gecisScreen);
                            break;

                        case eGorev.TopluCikis:
                            SGKTopluIseCikisEkle(SGKKullanici, gecisScreen);
                            break;

                        case eGorev.SGK687TesvikSorgula:
                            SGK_687_Tesvik_Sorgula(SGKKullanici, gecisScreen);
                            break;

                        // The upload's bool result is not used; the run ends the same way either
                        // way.
                        case eGorev.SGKEBildirgeGonder:
                            SGK_v2_Hizmet_Belgesi_Gonder(SGKKullanici, gecisScreen);
                            break;
                    }


                    SGKIslemSonlandir(gecisScreen);
                }

            }
            catch (Exception err)
            {
                // An exception closes the progress screen and sets the flag so the UI loop ends;
                // the browser process is not closed on this path.
                gecisScreen.EkraniKapat();
                eMetods.Logla(err.Message, "Error");

                ThreadIslemBitti = true;
            }
        }
        /// <summary>
        /// Uploads the bulk entry XML: it opens the upload page, sets the file input to the XML
        /// path and clicks the first button whose text contains "Yükle". After two seconds, a
        /// "Tekrar Dene" element on the page is treated as a failed upload and shown in a dialog;
        /// otherwise the entry list page is opened.
        /// </summary>
        private void SGKTopluIseGirisEkle(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/iseGirisUpload.jsf");

            // With Internet Explorer, the file is first moved to a name ending in lower-case .xml,
            // and ".XML" in the stored path is replaced by ".xml".
            if (ProgramTanimlar.Tarayici == browserSecenekleri.Ie && File.Exists(SGKKullanici.XML_Dosya_Adi))
            {
                string FileDest = Path.ChangeExtension(SGKKullanici.XML_Dosya_Adi, ".xml");
                File.Move(SGKKullanici.XML_Dosya_Adi, FileDest);
                SGKKullanici.XML_Dosya_Adi = SGKKullanici.XML_Dosya_Adi.Replace(".XML", ".xml");
            }

            // FindElement is called directly here, so a missing input throws; this method has no
            // catch of its own, and the exception goes to SGKIslemlereBasla.
            webDriver.FindElement(OpenQA.Selenium.By.Id("uploadForm:fileup_input")).SendKeys(SGKKullanici.XML_Dosya_Adi);
            // The one-second pause gives the page time to take the chosen file before the upload
            // button is looked up.
            Thread.Sleep(1000);

            foreach (IWebElement element in eMetods.ElementleriBul(webDriver, _By.XPath("//button//span"), gecisScreen))
            {
                if (eMetods.In(element.Text, new string[] { "Yükle" }))
                {
                    eMetods.Tikla(element);
                    break;
                }
            }

            Thread.Sleep(2000);
            if (eMetods.ElementleriBul(webDriver, _By.XPath("//*[@value='Tekrar Dene']"), gecisScreen).Count > 0)
            {
                oDialog.Goster("Toplu Giriş Gönderiminde hata mevcut!");
                return;
            }

            eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/iseGirisListele.jsf");
        }
        /// <summary>
        /// Same flow as the bulk entry upload, using the exit pages and the exit file input. It has
        /// its own try/catch that logs errors, and it also accepts the HTML-entity spelling
        /// "Y&amp;uuml;kle" as the button text.
        /// </summary>
        private void SGKTopluIseCikisEkle(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/istenCikisUpload.jsf");

                if (ProgramTanimlar.Tarayici == browserSecenekleri.Ie && File.Exists(SGKKullanici.XML_Dosya_Adi))
                {
                    string FileDest = Path.ChangeExtension(SGKKullanici.XML_Dosya_Adi, ".xml");
                    File.Move(SGKKullanici.XML_Dosya_Adi, FileDest);
                    SGKKullanici.XML_Dosya_Adi = SGKKullanici.XML_Dosya_Adi.Replace(".XML", ".xml");
                }

                webDriver.FindElement(OpenQA.Selenium.By.Id("j_id_1e:fileup_input")).SendKeys(SGKKullanici.XML_Dosya_Adi);
                Thread.Sleep(1000);

                foreach (IWebElement element in eMetods.ElementleriBul(webDriver, _By.XPath("//button//span"), gecisScreen))
                {
                    if (eMetods.In(element.Text, new string[] { "Yükle", "Y&uuml;kle" }))
                    {
                        eMetods.Tikla(element);
                        break;
                    }
                }

                Thread.Sleep(2000);
                if (eMetods.ElementleriBul(webDriver, _By.XPath("//*[@value='Tekrar Dene']"), gecisScreen).Count > 0)
                {
                    oDialog.Goster("<color=red><b>Toplu Giriş Gönderiminde hata mevcut!</b></color>");
                    return;
                }
                else
                {
                    eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/istenCikisListele.jsf");
                }
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
        }
        /// <summary>
        /// Opens the 687 incentive query action, reads an ID number from the program INI file,
        /// types it into form_tcno and runs the page's sorgula21() script. The value comes from the
        /// Tckimliknr key of the second entry in INIFile.AlanlarListesi, so an INI file with fewer
        /// than two entries throws an index error, which is logged like any other error.
        /// </summary>
        private void SGK_687_Tesvik_Sorgula(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/Sigortali_Tesvik_687_KHK/ActionMultiplexer?aid=I_687_KHK_SIGORTALI_SOR&islemturu=1");

                string TcKimlik = "";
                // The using block disposes the INIFile before the browser steps begin.
                using (INIFile ini = new INIFile(Ralvaro.Classes.ProgramTanimlar.program_ini))
                {
                    string[] keys1 = ini.AlanlarListesi;
                    TcKimlik = ini.OkuString(keys1[1], "Tckimliknr"); ;
                }

                gecisScreen.IcerikDegistir($"T.C. Kimlik giriliyor", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("form_tcno"), gecisScreen), TcKimlik, true);
                eMetods.JavaScriptCalistir(webDriver, "return sorgula21()");
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
        }
        /// <summary>
        /// Uploads the XML to the e-Bildirge file-transfer page and returns true unless the page
        /// then shows "Hatalı Veri" or a step throws. In the "Hatalı Veri" case it first tells the
        /// user to check the declaration screen; a thrown error is logged under this method's name.
        /// </summary>
        private bool SGK_Hizmet_Belgesi_Gonder(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            gecisScreen.IcerikDegistir("Hizmet Belgesi Yükleme bölümüne giriliyor", "Bekleyiniz");
            eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/WPEB/amp/dosyatransferPage");

            gecisScreen.IcerikDegistir("XML Yükleniyor", "Bekleyiniz");

            try
            {
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Name("dosya"), gecisScreen), SGKKullanici.XML_Dosya_Adi, false);
                eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Name("btnSubmit"), gecisScreen));

                if (eMetods.In(webDriver.PageSource, new string[] { "Hatalı Veri" }))
                {
                    oDialog.Goster("Hatalı Veri mevcut, Bildirge ekranını inceleyiniz", "Dikkat");
                    return false;
                }

                return true;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "SGK_Hizmet_Belgesi_Gonder() -> Error");
                return false;
            }
        }
        /// <summary>
        /// Logs in to the no-debt site in one navigation by putting the credentials into the login
        /// URL's query string. Both passwords go through Uri.EscapeDataString so characters such as
        /// '&amp;' or '=' stay inside their parameter, while the two codes are inserted as they
        /// are. It returns true once the navigation call returns, without reading the page.
        /// </summary>
        private bool SGK_BorcuYoktur(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            gecisScreen.IcerikDegistir("SGK Borcu Yoktur Sitesine Giriliyor", "Bekleyiniz");

            try
            {
                eMetods.Git(webDriver, $"https://uyg.sgk.gov.tr/EBorcuYoktur5510/amp/loginldap?j_username={SGKKullanici.KullaniciKodu}&isyeri_kod={SGKKullanici.IsYeriKodu}&j_password={Uri.EscapeDataString(SGKKullanici.SistemSifresi)}&isyeri_sifre={Uri.EscapeDataString(SGKKullanici.IsYeriSifresi)}&isyeri_guvenlik=0000&btnSubmit=Giri%FE");
                return true;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "SGK_Hizmet_Belgesi_Gonder() -> Error");
                return false;
            }
        }
        /// <summary>
        /// Ends a run: it closes the progress screen, calls eMethods.TarayiciProcessKapat, sets
        /// ThreadIslemBitti and, when Kapat is true, exits the application. Any exception is
        /// logged, and one thrown before the flag assignment leaves the flag unchanged.
        /// </summary>
        private void SGKIslemSonlandir(cGecisScreen gecisScreen, bool Kapat = true, bool EkranKapat = false)
        {
            try
            {
                gecisScreen.EkraniKapat();

                eMethods.TarayiciProcessKapat();
                ThreadIslemBitti = true;
                if (Kapat)
                {
                    Application.Exit();
                }
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
        }
        /// <summary>
        /// Fills the single-employee entry form of the registration site from the XML file's
        /// SIGORTALI attributes and leaves it for the user to check and submit with 'İLERİ'; it
        /// returns at once when ThreadIslemBitti is already true. Each select and optional field
        /// sits in its own try, so a missing element or an option value the page lacks is only
        /// logged. The XML load, ID lookup, form opening and date fields fall to the outer catch
        /// instead.
        /// </summary>
        private void IseGirisIslemleri(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            if (ThreadIslemBitti)
                return;

            try
            {
                SGKGirisBilgileri Bilgi = new SGKGirisBilgileri();

                XmlDocument xml = new XmlDocument();
                xml.Load(SGKKullanici.XML_Dosya_Adi);

                Bilgi.TCKimlikNo = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@TCKNO"));
                // The entry date is parsed with the current culture three times and split into
                // day, month and year; int ToString adds no leading zero, so the ninth day is sent
                // as "9".
                Bilgi.Gun = Convert.ToDateTime(eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISEGIRISTARIHI"))).Day.ToString();
                Bilgi.Ay = Convert.ToDateTime(eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISEGIRISTARIHI"))).Month.ToString();
                Bilgi.Yil = Convert.ToDateTime(eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISEGIRISTARIHI"))).Year.ToString();
                Bilgi.OzurlulukKodu = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@OZURLUKODU"));
                Bilgi.EskiHukumlu = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ESKIHUKUMLU"));
                Bilgi.SigortalilikKodu = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@SIGORTAKOLU"));
                Bilgi.MeslekAdi = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@MESLEKKODU"));
                Bilgi.IsKolu = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@CSGBISKOLU"));
                // The task code is left-padded to two digits, so "7" becomes "07".
                Bilgi.Gorevi = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@GOREVKODU")).PadLeft(2, '0');
                Bilgi.NAKILSSKNO = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@NAKILSSKNO"));
                Bilgi.OgrenimKodu = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@OGRENIMKODU"));
                Bilgi.MezuniyetBolumu = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@MEZUNIYETBOLUMU"));
                Bilgi.MezuniyetYili = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@MEZUNIYETYILI"));

                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SigortaliTescil/jsp/anamenu.jsp");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tckno"), gecisScreen), Bilgi.TCKimlikNo, true);
                eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("button1"), gecisScreen));

                // A "geçersiz" message after the ID lookup ends the run, which also exits the
                // application.
                if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz" }))
                {
                    oDialog.Goster("TC Kimlik Numarasında hata var!", "DİKKAT");
                    SGKIslemSonlandir(gecisScreen);
                    return;
                }

                eMetods.Tikla(eMetods.ElementBul(webDriver, _By.XPath("//input[@value='İşe Giriş Bildirgesi']"), gecisScreen));

                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.XPath("//input[contains(@name,'IsGirTarGG')]"), gecisScreen), Bilgi.Gun, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.XPath("//input[contains(@name,'IsGirTarAA')]"), gecisScreen), Bilgi.Ay, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.XPath("//input[contains(@name,'IsGirTarYY')]"), gecisScreen), Bilgi.Yil, true);

                // Probing for cmb_SigTur decides which of the two insured-type selects the page
                // has; when it is absent, the sigtur select is used.
                IWebElement selectElement = null;
                try { selectElement = webDriver.FindElement(_By.Id("cmb_SigTur")); } catch (Exception err) { eMetods.Logla(err.Message, "SigTur - Error"); }

                try
                {

                    if (eMetods.IsNull(selectElement))
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("sigtur"), gecisScreen)).SelectByValue(Bilgi.SigortalilikKodu);
                    else
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cmb_SigTur"), gecisScreen)).SelectByValue(Bilgi.SigortalilikKodu);
                }
                catch (Exception err) { eMetods.Logla(err.Message, "SigTur - Error"); }

                try { new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cmb_Ozurkod"), gecisScreen)).SelectByValue(Bilgi.OzurlulukKodu); } catch (Exception err) { eMetods.Logla(err.Message, "ÖzürlüKodu - Error"); }

                try
                {
                    // Education is chosen only when its code is not "0", but the graduation
                    // department is typed either way.
                    if (Bilgi.OgrenimKodu != "0")
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cmb_ogrenimDurum"), gecisScreen)).SelectByValue(Bilgi.OgrenimKodu);

                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tx_MezuniyetBlm"), gecisScreen), Bilgi.MezuniyetBolumu, true);
                }
                catch (Exception err) { eMetods.Logla(err.Message, "OgrenimKodu - Error"); }

                try
                {
                    // Graduation year, former-convict status, work branch and task code are each
                    // set only when eMetods.InEsitse does not match "" or "0".
                    if (!eMetods.InEsitse(Bilgi.MezuniyetYili, new string[] { "", "0" }))
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("mezuniyetYil"), gecisScreen)).SelectByValue(Bilgi.MezuniyetYili == "" ? "0" : Bilgi.MezuniyetYili);
                }
                catch (Exception err) { eMetods.Logla(err.Message, "mezuniyetYil - Error"); }

                try
                {
                    if (!eMetods.InEsitse(Bilgi.EskiHukumlu, new string[] { "", "0" }))
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cmb_eskiHukumlu"), gecisScreen)).SelectByValue(Bilgi.EskiHukumlu);
                }
                catch (Exception err) { eMetods.Logla(err.Message, "cmb_eskiHukumlu - Error"); }

                try
                {
                    if (!eMetods.InEsitse(Bilgi.IsKolu, new string[] { "", "0" }))
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("csgbiskolukod"), gecisScreen)).SelectByValue(Bilgi.IsKolu);
                }
                catch (Exception err) { eMetods.Logla(err.Message, "csgbiskolukod - Error"); }

                try
                {
                    // SelectByValue needs an exact option value, and the profession code is
                    // searched with two trailing spaces appended, so "1234" is looked up as "1234
                    // ".
                    if (Bilgi.MeslekAdi != "")
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cbMeslek"), gecisScreen)).SelectByValue(Bilgi.MeslekAdi + "  ");
                }
                catch (Exception err) { eMetods.Logla(err.Message, "cbMeslek - Error"); }

                try
                {
                    if (!eMetods.InEsitse(Bilgi.Gorevi, new string[] { "", "0" }))
                        new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cbgorev"), gecisScreen)).SelectByValue(Bilgi.Gorevi);
                }
                catch (Exception err) { eMetods.Logla(err.Message, "cbMeslek - Error"); }

                // The 30gundenaz select is always set to option value "H".
                try { new SelectElement(eMetods.ElementBul(webDriver, _By.Id("30gundenaz"), gecisScreen)).SelectByValue("H"); } catch (Exception err) { eMetods.Logla(err.Message, "30gundenaz - Error"); }

                // A transfer registry number selects the istisnano option whose value is 8, then
                // types the number into txtnakilSicil.
                if (Bilgi.NAKILSSKNO != string.Empty)
                {
                    Ralvaro.Classes.eMetods.Tikla(eMetods.ElementBul(webDriver, _By.XPath("//input[@id='istisnano' and @value='8']"), gecisScreen));
                    Ralvaro.Classes.eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("txtnakilSicil"), gecisScreen), Bilgi.NAKILSSKNO, true);
                }

                // The form is not submitted here; after this dialog the method returns and
                // SGKIslemlereBasla ends the run.
                oDialog.Goster("Aktarılan Bilgileri Kontrol ettikten sonra\n'İLERİ' düğmesine basarak Devam edebilirsiniz.", "Dikkat");
            }
            catch (Exception err)
            {
                Ralvaro.Classes.eMetods.Logla(err.Message, "Error");
            }
        }
        /// <summary>
        /// Fills the exit form from the XML file: workplace details under ISYERI, the employee's ID
        /// and exit date under SIGORTALI, and wage and day figures for the previous period
        /// (ONCEKIDONEM) and the current period (BULUNDUGUMUZDONEM). Most values equal to "0" are
        /// left out, and each field has its own try, so a missing element only logs. Like the entry
        /// form, it stops before submission and asks the user to check and press 'İLERİ'.
        /// </summary>
        private void IsdenCikisIslemleri(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            if (ThreadIslemBitti)
                return;

            try
            {
                SGKCikisBilgileri Bilgi = new SGKCikisBilgileri();

                XmlDocument xml = new XmlDocument();
                xml.Load(SGKKullanici.XML_Dosya_Adi);

                Bilgi.CSGBSEKTOR = eMetods.YaziGetir(xml.SelectSingleNode("//ISYERI//@CSGBSEKTOR"));
                Bilgi.CSGBMESLEK = eMetods.YaziGetir(xml.SelectSingleNode("//ISYERI//@CSGBMESLEK"));
                Bilgi.CSGBDOSYANO = eMetods.YaziGetir(xml.SelectSingleNode("//ISYERI//@CSGBDOSYANO"));
                Bilgi.CSGBIL = eMetods.YaziGetir(xml.SelectSingleNode("//ISYERI//@CSGBIL"));
                Bilgi.TCKimlikNo = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@TCKNO"));
                Bilgi.Gun = Convert.ToDateTime(eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISTENCIKISTARIHI"))).Day.ToString();
                Bilgi.Ay = Convert.ToDateTime(eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISTENCIKISTARIHI"))).Month.ToString();
                Bilgi.Yil = Convert.ToDateTime(eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISTENCIKISTARIHI"))).Year.ToString();
                Bilgi.MeslekAdi = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@MESLEKKODU"));
                Bilgi.IstenAyrilisNedeni = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@ISTENAYRILISNEDENI"));
                Bilgi.CSGBISKOLU = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@CSGBISKOLU"));

                Bilgi.OncekiDonem_BelgeTuru = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@BELGETURU"));
                // Amounts have their decimal point turned into a comma, so "1500.75" becomes
                // "1500,75" before being typed into the wage fields.
                Bilgi.OncekiDonem_HakEdilenUcret = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@HAKEDILENUCRET")).Replace('.', ',');
                Bilgi.OncekiDonem_PrimIkramiye = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@PRIMIKRAMIYE")).Replace('.', ',');
                Bilgi.OncekiDonem_EKSIKGUNSAYISI = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@EKSIKGUNSAYISI"));
                Bilgi.OncekiDonem_EKSIKGUNNEDENI = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@EKSIKGUNNEDENI"));
                Bilgi.OncekiDonem_GunSayisi = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@GUNSAYISI"));
                Bilgi.OncekiDonem_IseGirisAy = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@ISEGIRISAY"));
                Bilgi.OncekiDonem_IseGirisGun = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@ISEGIRISGUN"));
                Bilgi.OncekiDonem_IstenCikisGun = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@ISTENCIKISGUN"));
                Bilgi.OncekiDonem_IstenCikisAy = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//ONCEKIDONEM//@ISTENCIKISAY"));

                Bilgi.Donem_BelgeTuru = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@BELGETURU"));
                Bilgi.Donem_HakEdilenUcret = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@HAKEDILENUCRET")).Replace('.', ',');
                Bilgi.Donem_PrimIkramiye = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@PRIMIKRAMIYE")).Replace('.', ',');
                Bilgi.Donem_EKSIKGUNSAYISI = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@EKSIKGUNSAYISI"));
                Bilgi.Donem_EKSIKGUNNEDENI = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@EKSIKGUNNEDENI"));
                Bilgi.Donem_GunSayisi = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@GUNSAYISI"));
                Bilgi.Donem_IseGirisAy = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@ISEGIRISAY"));
                Bilgi.Donem_IseGirisGun = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//BULUNDUGUMUZDONEM//@ISEGIRISGUN"));

                Bilgi.NAKILSSKNO = eMetods.YaziGetir(xml.SelectSingleNode("//SIGORTALI//@NAKILSSKNO"));

                // The ID and exit date are typed before button1 is clicked, and the "geçersiz"
                // check below reads the page that this click produces.
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SigortaliTescil/jsp/istenAyrilis.jsp");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tckno"), gecisScreen), Bilgi.TCKimlikNo, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tx_TekIsCikTarGG"), gecisScreen), Bilgi.Gun, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tx_TekIsCikTarAA"), gecisScreen), Bilgi.Ay, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tx_TekIsCikTarYY"), gecisScreen), Bilgi.Yil, true);
                eMetods.Tikla(eMetods.ElementBul(webDriver, _By.Id("button1"), gecisScreen));

                if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz" }))
                {
                    // On this error the message comes from eMethods.MesajGoster, then the run ends
                    // and the application exits.
                    eMethods.MesajGoster("TC Kimlik Numarasında hata var!?", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SGKIslemSonlandir(gecisScreen);
                    return;
                }


                try
                {
                    new SelectElement(eMetods.ElementBul(webDriver, _By.Id("cbMeslek"), gecisScreen)).SelectByValue(Bilgi.MeslekAdi + "  ");
                }
                catch (Exception err) { eMetods.Logla(err.Message, "cbMeslek - Error"); }


                try
                {
                    // Document-type values are set by script instead of typed. Backslashes are
                    // doubled before quotes are escaped, so a value a'b becomes a\'b inside the
                    // single-quoted string, and the backslash added by the quote step is not
                    // doubled again.
                    if (Bilgi.OncekiDonem_BelgeTuru != "0")
                        eMetods.JavaScriptCalistir(webDriver, $"document.getElementById('belgetur1').value = '{Bilgi.OncekiDonem_BelgeTuru?.Replace("\\", "\\\\").Replace("'", "\\'")}'");
                }
                catch (Exception err)
                {
                    eMetods.Logla(err.Message, "OncekiDonem_BelgeTuru - Error");
                }

                try
                {
                    if (Bilgi.Donem_BelgeTuru != "0")
                        eMetods.JavaScriptCalistir(webDriver, $"document.getElementById('belgetur2').value = '{Bilgi.Donem_BelgeTuru?.Replace("\\", "\\\\").Replace("'", "\\'")}'");
                }
                catch (Exception err) { eMetods.Logla(err.Message, "Donem_BelgeTuru - Error"); }

                // Each of these one-line fields is typed only when its value is not "0";
                // previous-period values go to ids ending in 1, or with no suffix for
                // eksikgunsayisi, and current-period values go to ids ending in 2.
                try { if (Bilgi.OncekiDonem_GunSayisi != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("gun1"), gecisScreen), Bilgi.OncekiDonem_GunSayisi, true); } catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_GunSayisi - Error"); }
                try { if (Bilgi.Donem_GunSayisi != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("gun2"), gecisScreen), Bilgi.Donem_GunSayisi, true); } catch (Exception err) { eMetods.Logla(err.Message, "Donem_GunSayisi - Error"); }
                try { if (Bilgi.OncekiDonem_HakEdilenUcret != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("heu1"), gecisScreen), Bilgi.OncekiDonem_HakEdilenUcret, true); } catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_HakEdilenUcret - Error"); }
                try { if (Bilgi.Donem_HakEdilenUcret != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("heu2"), gecisScreen), Bilgi.Donem_HakEdilenUcret, true); } catch (Exception err) { eMetods.Logla(err.Message, "Donem_HakEdilenUcret - Error"); }
                try { if (Bilgi.OncekiDonem_IseGirisGun != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("isegirisgun1"), gecisScreen), Bilgi.OncekiDonem_IseGirisGun, true); } catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_IseGirisGun - Error"); }
                try { if (Bilgi.Donem_IseGirisGun != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("isegirisgun2"), gecisScreen), Bilgi.Donem_IseGirisGun, true); } catch (Exception err) { eMetods.Logla(err.Message, "Donem_IseGirisGun - Error"); }
                try { if (Bilgi.OncekiDonem_IseGirisAy != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("isegirisay1"), gecisScreen), Bilgi.OncekiDonem_IseGirisAy, true); } catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_IseGirisAy - Error"); }
                try { if (Bilgi.Donem_IseGirisAy != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("isegirisay2"), gecisScreen), Bilgi.Donem_IseGirisAy, true); } catch (Exception err) { eMetods.Logla(err.Message, "Donem_IseGirisAy - Error"); }
                try { if (Bilgi.OncekiDonem_IstenCikisAy != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("istencikay1"), gecisScreen), Bilgi.OncekiDonem_IstenCikisAy, true); } catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_IstenCikisAy - Error"); }
                try { if (Bilgi.OncekiDonem_IstenCikisGun != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("istencikgun1"), gecisScreen), Bilgi.OncekiDonem_IstenCikisGun, true); } catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_IstenCikisGun - Error"); }
                try { if (Bilgi.OncekiDonem_PrimIkramiye != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("prim_ikrm1"), gecisScreen), Bilgi.OncekiDonem_PrimIkramiye, true); } catch (Exception err) { eMetods.Logla(err.Message, "prim_ikrm1 - Error"); }
                try { if (Bilgi.Donem_PrimIkramiye != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("prim_ikrm2"), gecisScreen), Bilgi.Donem_PrimIkramiye, true); } catch (Exception err) { eMetods.Logla(err.Message, "prim_ikrm2 - Error"); }
                try { if (Bilgi.OncekiDonem_EKSIKGUNSAYISI != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("eksikgunsayisi"), gecisScreen), Bilgi.OncekiDonem_EKSIKGUNSAYISI, true); } catch (Exception err) { eMetods.Logla(err.Message, "eksikgunsayisi - Error"); }
                try { if (Bilgi.Donem_EKSIKGUNSAYISI != "0") eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("eksikgunsayisi2"), gecisScreen), Bilgi.Donem_EKSIKGUNSAYISI, true); } catch (Exception err) { eMetods.Logla(err.Message, "eksikgunsayisi2 - Error"); }

                try
                {
                    // The missing-day reasons and the leaving reason are also set by script, with
                    // the same escaping.
                    if (Bilgi.OncekiDonem_EKSIKGUNNEDENI != "0")
                        eMetods.JavaScriptCalistir(webDriver, $"document.getElementById('eksikgunnedeni').value = '{Bilgi.OncekiDonem_EKSIKGUNNEDENI?.Replace("\\", "\\\\").Replace("'", "\\'")}'");
                }
                catch (Exception err) { eMetods.Logla(err.Message, "OncekiDonem_EKSIKGUNNEDENI - Error"); }

                try
                {
                    if (Bilgi.Donem_EKSIKGUNNEDENI != "0")
                        eMetods.JavaScriptCalistir(webDriver, $"document.getElementById('eksikgunnedeni2').value = '{Bilgi.Donem_EKSIKGUNNEDENI?.Replace("\\", "\\\\").Replace("'", "\\'")}'");
                }
                catch (Exception err) { eMetods.Logla(err.Message, "Donem_EKSIKGUNNEDENI - Error"); }

                try
                {
                    if (Bilgi.IstenAyrilisNedeni != "0")
                        eMetods.JavaScriptCalistir(webDriver, $"document.getElementById('txtnedenKodu').value = '{Bilgi.IstenAyrilisNedeni?.Replace("\\", "\\\\").Replace("'", "\\'")}'");
                }
                catch (Exception err) { eMetods.Logla(err.Message, "IstenAyrilisNedeni - Error"); }

                try
                {
                    // The transfer registry number is typed only when it is non-empty and the
                    // leaving reason is "16".
                    if (Bilgi.NAKILSSKNO != string.Empty && Bilgi.IstenAyrilisNedeni == "16")
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("txtnakilSicil"), gecisScreen), Bilgi.NAKILSSKNO, true);
                }
                catch (Exception err)
                {
                    eMetods.Logla(err.Message, "NAKILSSKNO - Error");
                }

                try { if (Bilgi.CSGBSEKTOR != string.Empty) eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id(""), gecisScreen), Bilgi.CSGBSEKTOR, true); } catch (Exception err) { eMetods.Logla(err.Message, "CSGBSEKTOR - Error"); }
                // The labour-ministry fields are typed only when the XML value is not empty.
                try { if (Bilgi.CSGBMESLEK != string.Empty) eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tx_csgb_Meslek"), gecisScreen), Bilgi.CSGBMESLEK, true); } catch (Exception err) { eMetods.Logla(err.Message, "CSGBMESLEK - Error"); }
                try { if (Bilgi.CSGBDOSYANO != string.Empty) eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id("tx_csgb_DosyaNo"), gecisScreen), Bilgi.CSGBDOSYANO, true); } catch (Exception err) { eMetods.Logla(err.Message, "CSGBDOSYANO - Error"); }

                try { if (Bilgi.CSGBIL != string.Empty) eMetods.KeyGonder(eMetods.ElementBul(webDriver, _By.Id(""), gecisScreen), Bilgi.CSGBIL, true); } catch (Exception err) { eMetods.Logla(err.Message, "SGKCikisBilgi - Error"); }


                // The work-branch select is set with no "0" or empty check.
                try { new SelectElement(eMetods.ElementBul(webDriver, _By.Id("csgbiskolukod"), gecisScreen)).SelectByValue(Bilgi.CSGBISKOLU); } catch (Exception err) { eMetods.Logla(err.Message, "csgbiskolukod - Error"); }

                oDialog.Goster("Aktarılan Bilgileri Kontrol ettikten sonra\n'İLERİ' düğmesine basarak Devam edebilirsiniz.", "Dikkat");
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
        }
        /// <summary>
        /// Builds the firm's credentials from ProgramTanimlar.AlanTanimlar and starts the task. The
        /// bulk query task only embeds the bulk control and returns. The combined bulk entry/exit
        /// task becomes TopluCikis when eMetods.In matches "TOPCI" in the XML file name, and
        /// TopluGiris otherwise. The work then runs on a new thread through SGKIslemlereBasla,
        /// while this handler pumps messages until ThreadIslemBitti turns true or the program is
        /// closing.
        /// </summary>
        private void eSGKIslemleri_Shown(object sender, EventArgs e)
        {
            SGKKullaniciBilgileri SGKKullanici = new SGKKullaniciBilgileri();

            SGKKullanici.FirmaAdi = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.FirmaAdi;
            SGKKullanici.FirmaKodu = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.FirmaKodu;
            SGKKullanici.KullaniciKodu = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.SgkIntKullanici;
            SGKKullanici.IsYeriKodu = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.SgkIntKullaniEk;
            try
            {
                // A workplace code of five or more characters is cut to the four characters after
                // the first, so "ABCDEF" becomes "BCDE"; a null code throws here and is left as it
                // is.
                if (SGKKullanici.IsYeriKodu.Length >= 5)
                    SGKKullanici.IsYeriKodu = SGKKullanici.IsYeriKodu.Substring(1, 4);
            }
            catch (Exception err){}
            SGKKullanici.SistemSifresi = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.SgkIntSistemSifre;
            SGKKullanici.IsYeriSifresi = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.SgkIntIsyeri;
            SGKKullanici.XML_Dosya_Adi = Ralvaro.Classes.ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi;
            
            // The progress screen is created with the task as it stands before Islem may be
            // changed below.
            cGecisScreen gecisScreen = new cGecisScreen(this, Ralvaro.Classes.ProgramTanimlar.Islem);

            if (Ralvaro.Classes.eMetods.In<Ralvaro.Classes.eGorev>(Ralvaro.Classes.ProgramTanimlar.Islem, new Ralvaro.Classes.eGorev[] { Ralvaro.Classes.eGorev.TopluGirisCikisSorgula }))
            {
                SGKTopluGirisCikis();
                return;
            }
            else if (Ralvaro.Classes.ProgramTanimlar.Islem == Ralvaro.Classes.eGorev.TopluGirisCikis)
            {
                if (Ralvaro.Classes.eMetods.In(SGKKullanici.XML_Dosya_Adi, new string[] { "TOPCI" }))
                    Ralvaro.Classes.ProgramTanimlar.Islem = Ralvaro.Classes.eGorev.TopluCikis;
                else
                    Ralvaro.Classes.ProgramTanimlar.Islem = Ralvaro.Classes.eGorev.TopluGiris;
            }


            gecisScreen.Show();

            mThread = new Thread(() =>
            {
                SGKIslemlereBasla(SGKKullanici, gecisScreen);
            });

            // The flag is cleared before Start, so a worker that finishes at once does not have
            // its true overwritten.
            ThreadIslemBitti = false;
            mThread.Start();
            while (!ThreadIslemBitti)
            {
                if (ProgramTanimlar.ProgramKapat)
                    ThreadIslemBitti = true;

                Application.DoEvents();
            }
        }
        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {

        }
        /// <summary>
        /// Disposes the designer components when called with disposing set, then lets Form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: one silver panel filling the 1246 by 691 client area, with the Shown
        /// event wired to eSGKIslemleri_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_sgk = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_sgk
            // 
            this.panel_sgk.BackColor = System.Drawing.Color.Silver;
            this.panel_sgk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_sgk.Location = new System.Drawing.Point(0, 0);
            this.panel_sgk.Name = "panel_sgk";
            this.panel_sgk.Size = new System.Drawing.Size(1246, 691);
            this.panel_sgk.TabIndex = 0;
            // 
            // eSGKIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1246, 691);
            this.Controls.Add(this.panel_sgk);
            this.Name = "eSGKIslemleri";
            this.Text = "eSGKIslemleri";
            this.Shown += new System.EventHandler(this.eSGKIslemleri_Shown);
            this.ResumeLayout(false);

        }
    }
}
