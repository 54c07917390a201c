/*
 * Automates the SGK web portals in a Selenium browser for one company, using credentials read from
 * the program INI file. After logging in, it does one of several tasks: it fills a single hire or
 * leave form from an XML file, uploads bulk XML files, runs an incentive query, uploads a service
 * document, or pages through a hire/leave query grid into a DataTable. When the form is shown,
 * eSGKIslemleri_Shown builds the credential record and either hosts the bulk-query user control or
 * starts a worker thread that runs SGKIslemlereBasla; the UI thread then pumps
 * Application.DoEvents until the shared ThreadIslemBitti flag turns true. SGKSitesineGir picks the
 * login page and field names from ProgramTanimlar.Islem and passes captcha entry to a
 * guvenlikAnahtar dialog. On a wrong key it calls itself again, while OtomatikSGKGirisLimit counts
 * the attempts down. SGKIslemSonlandir closes the progress screen and the browser process, sets
 * the flag and, by default, exits the application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using System.Xml;
using DalnoTra.Class;
using OpenQA.Selenium.Support.UI;

namespace DalnoTra.Forms
{
    public partial class eSGKIslemleri : Form
    {
        /// <summary>
        /// Browser session shared by every page step. SGKIslemlereBasla and the bulk worker create
        /// it only when it is null, and it is used from the worker thread, not the form thread.
        /// </summary>
        public OpenQA.Selenium.IWebDriver webDriver;
        /// <summary>
        /// Worker thread that runs the browser work so the form thread can keep pumping messages. A
        /// new thread is assigned each time a run starts, in Shown and in SGKTopluIslemlereBasla.
        /// </summary>
        public Thread mThread;
        /// <summary>
        /// Completion flag shared between the worker thread and the DoEvents wait loops; true means
        /// no run is in progress. IseGirisIslemleri and IsdenCikisIslemleri return at once when it
        /// is true, so each starter sets it to false right after launching the thread.
        /// </summary>
        bool ThreadIslemBitti = true;
        /// <summary>
        /// Login attempt counter. The value 5 marks a fresh login, and two login branches load
        /// their login page only at 5. Each wrong captcha decrements it, a successful e-Bildirge or
        /// incentive captcha resets it to 5, and the bulk branch sets it to 3. Its sign decides the
        /// otoDevam argument handed to the captcha dialog.
        /// </summary>
        int OtomatikSGKGirisLimit = 5;
        /// <summary>
        /// Form that opened this one. Shown casts it to frmAnaEkran to read AlanListesi, so a
        /// caller of any other type makes that read fail.
        /// </summary>
        Form _GonderenForm;
        /// <summary>
        /// INI reader over ProgramTanimlar.program_ini, opened in the constructor. Shown reads the
        /// credential keys from the section named by _Alanlar[1].
        /// </summary>
        INIFile iniDosya;
        /// <summary>
        /// Field list copied from the calling form in Shown. Element 1 serves as both the INI
        /// section name and the company code, so the array needs at least two entries.
        /// </summary>
        private string[] _Alanlar;

        /// <summary>
        /// Only stores the caller and opens the INI file; no SGK work happens here. The Shown
        /// handler, wired in InitializeComponent, starts the work once the window is visible, and
        /// DoEvents lets pending messages run before the constructor returns.
        /// </summary>
        public eSGKIslemleri(Form Gonderen)
        {
            this._GonderenForm = Gonderen;
            this.iniDosya = new INIFile(ProgramTanimlar.program_ini);

            InitializeComponent();

            Application.DoEvents();
        }
        
        #region HIZMET BELGELERI
        /// <summary>
        /// Needs a logged-in e-Bildirge session on webDriver. It opens the past-declaration view,
        /// selects the donemay option whose value is "5" and submits. Then, for every prm_REFNO
        /// input on the result page, it downloads two PDFs into Program_Temp_Dizini, passing the
        /// browser's cookies so each request carries the logged-in session.
        /// </summary>
        public void SGKHizmetBelgesiIndir(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/WPEB/amp/gecBildGoruntulePage");
            SelectElement Donem = new SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("donemay"), gecisScreen));
            Donem.SelectByValue("5");
            eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("btnSubmit"), gecisScreen));

            // One downloader instance serves both files of every reference number in the loop.
            Indirici SGKDosyaIndirici = new Indirici(this, gecisScreen);
            foreach (OpenQA.Selenium.IWebElement emzorla in eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath("//input[@name='prm_REFNO']"), gecisScreen))
            {
                // The reference number comes from the input's value attribute. Its '*' characters
                // become '_' in the file name because Windows does not allow '*' in file names;
                // for example, "12*34" saves as "TAHAKKUK_12_34.pdf" and "BORDRO_12_34.pdf".
                string Emza = emzorla.GetAttribute("value");
                // The cookies are read again from the driver for each download, so each request
                // uses the session's current cookie set; no extra headers are sent.
                SGKDosyaIndirici.DosyaIndir(
                    string.Format("https://ebildirge.sgk.gov.tr/WPEB/TahakkukFisi.pdf?rapor=TahakkukFisi&amp;n=0&prm_REFNO={0}", Emza), // İndirilecek Adres
                    ProgramTanimlar.Program_Temp_Dizini + "\\TAHAKKUK_" + Emza.Replace("*", "_") + ".pdf", // Kaydedileceği Yer
                    "test",
                    new Indirici.Indirici_Ekleri
                    {
                        Cookies = webDriver.Manage().Cookies,
                        Headers = null
                    },
                    false
                    );
                // Same reference number and cookies as the first download, but with a different
                // report name and a BORDRO_ file prefix.
                SGKDosyaIndirici.DosyaIndir(
                    string.Format("https://ebildirge.sgk.gov.tr/WPEB/HizmetListesi.pdf?rapor=BordroRaporu&o=e&n=0&prm_REFNO={0}", Emza), // İndirilecek Adres
                    ProgramTanimlar.Program_Temp_Dizini + "\\BORDRO_" + Emza.Replace("*", "_") + ".pdf", // Kaydedileceği Yer
                    "test",
                    new Indirici.Indirici_Ekleri
                    {
                        Cookies = webDriver.Manage().Cookies,
                        Headers = null
                    },
                    false
                );
            }
        }


        #endregion
        #region SGK İŞLEMLERİ
        /// <summary>
        /// Logs into the site that ProgramTanimlar.Islem needs and returns true when the resulting
        /// page contains none of the listed failure words. There are four groups of cases: single
        /// tescil, e-Bildirge, bulk tescil and incentive. Any other task, and any exception in the
        /// e-Bildirge or bulk branch, falls through to the shared end, which sets the done flag and
        /// returns false.
        /// </summary>
        bool SGKSitesineGir(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            switch (ProgramTanimlar.Islem)
            {
                // Single hire/leave login. Because the page is loaded only when the counter is 5,
                // a retry started by a wrong captcha (counter 4 or less) keeps the current page
                // and just types the four fields again.
                case eGorev.SGKIseGiris:
                case eGorev.SGKIstenCikis:
                case eGorev.SGKGirisCikisSitesineGir:
                    #region Sgk Yapıları
                    if (OtomatikSGKGirisLimit == 5)
                    {
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SigortaliTescil/amp/loginldap");
                    }
                    // Each step first updates the progress screen with the company code and name,
                    // then types one credential into the field with the matching name.
                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                    //kullaniciKodu
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("j_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                    //isyerikodu
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                    //SistemSifresi
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("j_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                    //isyeriSifre
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                    // Captcha step. The helper shows the dialog only if the page text contains the
                    // security-key label, and a wrong key makes it call this method again with the
                    // counter reduced by one.
                    if (OtomatikSGKGirisLimit > 0)
                    {
                        GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, false);
                    }
                    else
                    {
                        GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, false);
                    }

                    //Şifre Hatalı veyahut kullanıcı işyeri bilgileri eşleşmemekteyse
                    if (eMetods.In(webDriver.PageSource, "geçersiz", "uyuşmamakta", "hatalı"))
                    {
                        // Failure path. The page source is searched for the failure substrings, a
                        // dialog is shown, and the flag is set so the form thread's wait loop can
                        // end; returning false makes SGKIslemlereBasla skip the task.
                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                        oDialog.Goster(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine giriş yapıldı.!", "Dikkat", MessageBoxButtons.OK, false);
                        ThreadIslemBitti = true;
                        return false;
                    }
                    // Success here rests only on the page text after the captcha step; the
                    // helper's own return value is not used.
                    return true;
                    #endregion
                // e-Bildirge login. Unlike the tescil branch, it loads the login page on every
                // call, including retries that come from the captcha helper.
                case eGorev.SGKEBildirge:
                case eGorev.SGKEBildirgeIndir:
                case eGorev.SGKEBildirgeSitesineGir:
                case eGorev.SGKEBildirgeGonder:
                    #region Sgk Yapıları
                    // The whole branch is in a try block. An exception, for example a field that
                    // is not found, is logged below and ends at the shared false return.
                    try
                    {
                        ((OpenQA.Selenium.ITakesScreenshot)webDriver).GetScreenshot();

                        // Navigating resets the form, so each retry types all four credentials
                        // again.
                        eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/WPEB/amp/loginldap");
                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                        //KullaniciKodu
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("j_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                        //isyerikodu
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                        //SistemSifresi
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("j_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                        //isyeriSifre
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                        // While attempts remain the helper is called with its default otoDevam of
                        // true; once the counter has dropped to zero or below, false is passed to
                        // the dialog.
                        if (OtomatikSGKGirisLimit > 0)
                        {
                            GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen);
                        }
                        else
                        {
                            GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullanici, gecisScreen, false);
                        }

                        //Şifre Hatalı veyahut kullanıcı işyeri bilgileri eşleşmemekteyse
                        if (eMetods.In(webDriver.PageSource, "geçersiz", "uyuşmamakta", "hatalı"))
                        {
                            // Same failure handling as the tescil branch: dialog, done flag,
                            // false.
                            gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                            oDialog.Goster(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine giriş yapıldı.!", "Dikkat", MessageBoxButtons.OK, false);
                            ThreadIslemBitti = true;
                            return false;
                        }
                        else
                        {
                            // Assumes a successful login leaves more than one browser window. The
                            // first handle is closed and the driver moves to the last one, which
                            // is maximized for the later page steps.
                            webDriver.SwitchTo().Window(webDriver.WindowHandles.First()).Close();
                            webDriver.SwitchTo().Window(webDriver.WindowHandles.Last());
                            webDriver.Manage().Window.Maximize();
                            return true;
                        }
                    }
                    catch (Exception e)
                    {
                        // Only the message is logged. Control then reaches the break and the
                        // shared false return at the end of the method.
                        eMetods.Logla(e.Message, "Error");
                    }
                    #endregion
                    break;
                // Bulk tescil login. Visiting the logout page first means each company's login
                // starts from a logged-out state before the login form is loaded.
                case eGorev.TopluGiris:
                case eGorev.TopluCikis:
                case eGorev.TopluGirisCikisSitesineGir:
                case eGorev.TopluGirisCikisSorgula:
                    #region Sgk Giriş Çıkış Yapıları
                    // The login field names here are fixed generated identifiers of the bulk
                    // portal's login form and differ from the other branches.
                    try
                    {
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/logout.jsf");
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/");
                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                        //formKullanici
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("loginForm:j_id2030916047_790d5153"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                        //formIsyeri
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("loginForm:j_id2030916047_790d5166"), gecisScreen), SGKKullanici.IsYeriKodu, true);
                        
                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                        //formPasswd
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("loginForm:j_id2030916047_790d5112"), gecisScreen), SGKKullanici.SistemSifresi, true);

                        gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                        //formPasswd
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("loginForm:j_id2030916047_790d5138"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                        // While attempts remain, the captcha dialog gets otoDevam true; otherwise
                        // it gets false.
                        if (OtomatikSGKGirisLimit > 0)
                        {
                            GuvenlikAnahtarGirSiteyeGirisYap(SGKKullanici, gecisScreen, true);
                        }
                        else
                        {
                            GuvenlikAnahtarGirSiteyeGirisYap(SGKKullanici, gecisScreen, false);
                        }


                        // Set to 3 after every captcha step, whatever its result. This branch
                        // never tests for 5, so the value only changes the otoDevam choice on
                        // later calls and whether other branches reload their login page.
                        OtomatikSGKGirisLimit = 3;
                        //Şifre Hatalı veyahut kullanıcı işyeri bilgileri eşleşmemekteyse
                        if (eMetods.In(webDriver.PageSource, "geçersiz", "uyuşmamakta", "hatalı", "yanlış", "girmediniz", "Kullanıcı Adı"))
                        {
                            // The bulk portal's failure check uses a longer word list than the
                            // other branches, including the user-name label. A page that still
                            // shows that label is therefore treated as a failed login.
                            gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                            oDialog.Goster(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine giriş yapıldı.!", "Dikkat", MessageBoxButtons.OK, false);
                            ThreadIslemBitti = true;
                            return false;
                        }

                        // Reached when none of the failure words appear after the captcha step.
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Logged exceptions fall through to the break and the shared false return.
                        eMetods.Logla(e.Message, "Error");
                    }
                    #endregion
                    break;
                // Incentive login. Like the tescil branch, it loads the page only when the counter
                // is 5, but it handles the captcha inline, with its own image, field and button
                // ids, instead of calling a helper.
                case eGorev.SGKTesvikSitesineGir:
                case eGorev.SGK687TesvikSorgula:
                    #region Sgk Teşvik Yapıları
                    if (OtomatikSGKGirisLimit == 5)
                    {
                        eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/Sigortali_Tesvik_687_KHK/login.jsp");
                    }
                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Teşvik Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                    //kullaniciKodu
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("j_username"), gecisScreen), SGKKullanici.KullaniciKodu, true);

                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Kodu giriliyor!", "Bekleyiniz.");
                    //isyerikodu
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_kod"), gecisScreen), SGKKullanici.IsYeriKodu, true);

                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sistem Şifresi giriliyor!", "Bekleyiniz.");
                    //SistemSifresi
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("j_password"), gecisScreen), SGKKullanici.SistemSifresi, true);

                    gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK İşyeri Şifresi giriliyor!", "Bekleyiniz.");
                    //isyeriSifre
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_sifre"), gecisScreen), SGKKullanici.IsYeriSifresi, true);

                    //Güvenlik anahtarı isterse
                    if (eMetods.In(webDriver.PageSource, "Güvenlik Resmi"))
                    {
                        // The captcha image is found by an img whose src contains "captcha", and
                        // otoDevam false is passed to the dialog.
                        guvenlikAnahtar ga = new guvenlikAnahtar(eMethods.ResimBul(webDriver, OpenQA.Selenium.By.XPath("//img[contains(@src,'captcha')]")), false);
                        // ShowDialog blocks the worker thread until the user closes the dialog, so
                        // the browser waits at the captcha page meanwhile.
                        ga.ShowDialog();
                        // Only an OK result types the key and submits. Any other result skips
                        // straight to the failure-word check on the unchanged page.
                        if (ga.Sonuc == DialogResult.OK)
                        {
                            eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("captcha_image"), gecisScreen), ga.Anahtar, true);
                            eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("Submit"), gecisScreen));

                            // A fixed 500 ms pause gives the submit response time to replace the
                            // page source before it is searched.
                            Thread.Sleep(500);
                            // Success resets the counter to 5 and returns true at once, without
                            // running the password failure check below.
                            if (!eMetods.In(webDriver.PageSource, "Güvenlik Resmini Hatalı Girdiniz"))
                            {
                                OtomatikSGKGirisLimit = 5;
                                return true;
                            }
                            else
                            {
                                // Wrong image: one attempt is used up and the whole login runs
                                // again by recursion. The recursive call's result is not used; the
                                // failure-word check below then reads whatever page that call left
                                // behind.
                                OtomatikSGKGirisLimit--;
                                SGKSitesineGir(SGKKullanici, gecisScreen);
                            }
                        }

                        //Şifre Hatalı veyahut kullanıcı işyeri bilgileri eşleşmemekteyse
                        if (eMetods.In(webDriver.PageSource, "geçersiz", "uyuşmamakta", "hatalı"))
                        {
                            // Same failure handling as the other branches.
                            gecisScreen.IcerikDegistir(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nŞifreler uyuşmamaktadır!", "Bekleyiniz.");
                            oDialog.Goster(SGKKullanici.FirmaKodu + "\n" + SGKKullanici.FirmaAdi + "\nSGK Sitesine giriş yapıldı.!", "Dikkat", MessageBoxButtons.OK, false);
                            ThreadIslemBitti = true;
                            return false;
                        }
                        // True when a captcha was shown and the page has no failure words.
                        return true;
                    }
                    #endregion
                    // If the page never showed the security-image text, control reaches this break
                    // and the method ends with false.
                    break;
            }
            // Shared exit for unmatched tasks and logged exceptions: the flag lets the waiting
            // thread finish, and false stops the caller's task.
            ThreadIslemBitti = true;
            return false;
        }

        /// <summary>
        /// Bulk portal captcha. If the page contains "Güvenlik Anahtarı", it shows the image found
        /// at a fixed table XPath in the dialog, types the entered key, clicks the login button and
        /// waits 500 ms. It returns true when the wrong-key message is absent. Unlike the
        /// e-Bildirge helper, it does not reset the counter on success.
        /// </summary>
        bool GuvenlikAnahtarGirSiteyeGirisYap(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen, bool otoDevam = true)
        {
            // Without the label on the page, nothing is done and the method returns false.
            if (eMetods.In(webDriver.PageSource, "Güvenlik Anahtarı"))
            {
                guvenlikAnahtar ga = new guvenlikAnahtar(eMethods.ResimBul(webDriver, OpenQA.Selenium.By.XPath("//*[@id='loginForm']/table/tbody/tr[1]/td/table/tbody/tr[5]/td[2]/img")), otoDevam);
                ga.ShowDialog();

                // A cancelled dialog leaves the page as it is and ends with false.
                if (ga.Sonuc == DialogResult.OK)
                {
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("loginForm:j_id2030916047_790d50de"), gecisScreen), ga.Anahtar, true);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("loginForm:girisBtn"), gecisScreen));

                    // Pause so the login response is in PageSource before the wrong-key text is
                    // checked.
                    Thread.Sleep(500);
                    if (!eMetods.In(webDriver.PageSource, "Hatalı güvenlik anahtarı"))
                    {
                        return true;
                    }
                    else
                    {
                        // A wrong key uses up one attempt and logs in again from the start through
                        // SGKSitesineGir; the method itself then returns false.
                        OtomatikSGKGirisLimit--;
                        SGKSitesineGir(SGKKullanici, gecisScreen);
                    }
                }
            }
            // Reached when no captcha was asked for, the dialog was cancelled, or a retry ran.
            return false;
        }

        /// <summary>
        /// e-Bildirge captcha. It works like the bulk helper, but with that site's image, field and
        /// button locators and its own wrong-key text, and it resets the counter to 5 on success.
        /// </summary>
        bool GuvenlikAnahtarGir_EBildirge_SiteyeGirisYap(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen, bool otoDevam = true)
        {
            if (eMetods.In(webDriver.PageSource, "Güvenlik Anahtarı"))
            {
                // The image is the one inside formA whose src contains "PG".
                guvenlikAnahtar ga = new guvenlikAnahtar(eMethods.ResimBul(webDriver, OpenQA.Selenium.By.XPath("//*[@id='formA']//img[contains(@src,'PG')]")), otoDevam);
                ga.ShowDialog();

                if (ga.Sonuc == DialogResult.OK)
                {
                    // The key goes into isyeri_guvenlik, and buttonOK submits the whole login
                    // form.
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("isyeri_guvenlik"), gecisScreen), ga.Anahtar, true);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("buttonOK"), gecisScreen));

                    Thread.Sleep(500);
                    if (!eMetods.In(webDriver.PageSource, "Güvenlik Anahtarı hatalıdır"))
                    {
                        // A successful key restores the fresh-login value, so a later
                        // SGKSitesineGir call loads the login page again.
                        OtomatikSGKGirisLimit = 5;
                        return true;
                    }
                    else
                    {
                        // Same retry path as the bulk helper: decrement, then a recursive login.
                        OtomatikSGKGirisLimit--;
                        SGKSitesineGir(SGKKullanici, gecisScreen);
                    }
                }
            }
            // False covers the no-captcha, cancelled and retried cases alike.
            return false;
        }

        /// <summary>
        /// For the bulk query task, this form only hosts this control, filling the panel. The
        /// control receives this form and drives any further work itself; no thread is started
        /// here.
        /// </summary>
        void SGKTopluGirisCikis()
        {
            f_UserControls.uc_sgkTopluIslemler ucSGKToplu = new f_UserControls.uc_sgkTopluIslemler(this);
            this.panel_sgk.Controls.Add(ucSGKToplu);
            ucSGKToplu.Dock = DockStyle.Fill;
            ucSGKToplu.Show();
        }

        /// <summary>
        /// Result table filled by TopluGirisCikisBilgileriOku. SGKTopluIslemlereBasla creates it
        /// again on each call, and it collects rows from every company and date window of that
        /// call.
        /// </summary>
        public DataTable TopluGirisBilgileri;
        /// <summary>
        /// Reads the hire/leave query grid page by page. From each row it takes the first five
        /// cells and, when BildirgeIndir is set, clicks the button in the sixth cell and waits for
        /// the PDF. It returns the shared table object, so repeated calls add to the same rows.
        /// </summary>
        DataTable TopluGirisCikisBilgileriOku(cGecisScreen gecisScreen, SGKTopluSorgulamaBilgileri Bilgi)
        {
            bool SonrakiSayfa = true;
            string ListTableXPath = "//table[@role='grid']/tbody/tr";
            // The {0} placeholder gets the loop index. '//tr[n]' matches every tr that is the n-th
            // tr child of its parent anywhere on the page, and only gridcell tds under those rows
            // are read; XPath positions start at 1.
            string RowXPath = "//tr[{0}]/td[@role='gridcell']";
            // The pager's last-page control. When its class contains "disabled", paging stops
            // after the current page.
            string LastPageSeekXPath = "//span[contains(@class,'-last')]";
            string NextPageSeekXPath = "//span[contains(@class,'seek-next')]";

            // An empty result returns the table unchanged, without touching the pager.
            if (eMetods.In(webDriver.PageSource, "Kayıt bulunamadı"))
                return TopluGirisBilgileri;

            // Each pass reads one grid page and then decides whether to click the next-page
            // control.
            while (SonrakiSayfa)
            {
                // The row count is taken again on every page, and i runs from 0 through the count
                // inclusive. With 10 rows, i goes 0..10: index 0 matches no tr, so that pass adds
                // nothing, and 1..10 read the rows.
                for (int SatirSayisi = eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath(ListTableXPath), gecisScreen).Count(), i = 0; i <= SatirSayisi; i++)
                {
                    // The progress text is refreshed once per row index.
                    gecisScreen.IcerikDegistir(Bilgi.KullaniciBilgileri.FirmaKodu + "\nVerileri eşleniyor!", "Bekleyiniz.");
                    // The cell values are reset for each row, so a row with no cells leaves
                    // AdSoyad empty and is not added.
                    string ReferansNo = "";
                    string TcKimlikNo = "";
                    string AdSoyad = "";
                    string Tarih = "";
                    string IslemTarihi = "";
                    // Cell position in document order: 0 reference number, 1 TC number, 2 name, 3
                    // date, 4 process date, 5 download button.
                    int TableCols = 0;
                    foreach (OpenQA.Selenium.IWebElement Bildirge in eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath(string.Format(RowXPath, i.ToString())), gecisScreen))
                    {
                        // Any exception while reading a cell is swallowed, and that cell's
                        // increment is skipped along with it.
                        try
                        {
                            if (TableCols.Equals(0))
                            {
                                ReferansNo = Bildirge.Text;
                            }
                            if (TableCols.Equals(1))
                            {
                                TcKimlikNo = Bildirge.Text;
                            }
                            if (TableCols.Equals(2))
                            {
                                AdSoyad = Bildirge.Text;
                            }
                            if (TableCols.Equals(3))
                            {
                                Tarih = Bildirge.Text;
                            }
                            if (TableCols.Equals(4))
                            {
                                IslemTarihi = Bildirge.Text;
                            }

                            // The download runs only for the sixth cell and only when the caller
                            // asked for documents.
                            if (TableCols.Equals(5) && Bilgi.BildirgeIndir)
                            {
                                //Bildirgeyi açarak indirmek için Datagridviewdaki her satırdaki son td içerisindeki butona tıklıyoruz
                                try
                                {
                                    // The wait loop below depends on DosyaBulundu, which this
                                    // method only resets to false; something else must set it to
                                    // true once the file appears.
                                    FileWatcherParametreleri.DosyaBulundu = false;
                                    // CreateDirectory does nothing if the folder already exists.
                                    // SGKDizin is joined to the company code with no separator
                                    // added.
                                    Directory.CreateDirectory(ProgramTanimlar.SGKDizin + Bilgi.KullaniciBilgileri.FirmaKodu);
                                    // File name = first letter of the Yontem enum name, TC number
                                    // and name. For example, with Yontem Cikis, TC "111" and name
                                    // "AB", it becomes "C_111_AB.Pdf" in the company folder.
                                    FileWatcherParametreleri.DosyaAdi = string.Format("{0}\\{1}_{2}_{3}.Pdf", ProgramTanimlar.SGKDizin + Bilgi.KullaniciBilgileri.FirmaKodu, Bilgi.Yontem.ToString().Substring(0, 1), TcKimlikNo, AdSoyad);

                                    // Removes a file left at the same path by an earlier run
                                    // before the new download starts.
                                    if (File.Exists(FileWatcherParametreleri.DosyaAdi))
                                        File.Delete(FileWatcherParametreleri.DosyaAdi);

                                    // The button is looked up inside this cell, so each row's own
                                    // document is requested.
                                    eMetods.Tikla(Bildirge.FindElement(OpenQA.Selenium.By.TagName("button")));
                                    gecisScreen.IcerikDegistir(Bilgi.KullaniciBilgileri.FirmaKodu + "\n" + TcKimlikNo + "-" + AdSoyad + "\nBildirge İndiriliyor!", "Bildirge İndiriyor!");

                                    // Polls every 500 ms and pumps messages until the file is
                                    // reported or the program is closing. There is no timeout, so
                                    // a download that never arrives blocks the loop.
                                    while (!FileWatcherParametreleri.DosyaBulundu && !ProgramTanimlar.ProgramKapat)
                                    {
                                        Thread.Sleep(500);
                                        Application.DoEvents();
                                    }
                                }
                                catch (Exception e)
                                {

                                }

                            }

                            // Advances the column position only after the cell was handled without
                            // an exception.
                            TableCols++;
                        }
                        catch (Exception e)
                        {

                        }
                    }
                    // The values are added in the table's column order. pdfdosya takes the current
                    // FileWatcherParametreleri.DosyaAdi, which this method sets only when it
                    // downloads, and pdfvar gets false.
                    if (!AdSoyad.Equals(""))
                        TopluGirisBilgileri.Rows.Add(new object[] { Bilgi.KullaniciBilgileri.FirmaKodu, (int)Bilgi.Yontem, ReferansNo, TcKimlikNo, AdSoyad, Tarih, IslemTarihi, FileWatcherParametreleri.DosyaAdi, false });
                }

                // Reads the pager state after all rows are processed; a missing pager element
                // reaches ElementBul with this XPath.
                SonrakiSayfa = !eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath(LastPageSeekXPath), gecisScreen).GetAttribute("class").Contains("disabled");
                if (SonrakiSayfa)
                {
                    // After the click, the next pass counts the rows of the new page.
                    eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath(NextPageSeekXPath), gecisScreen));
                }
            }
            // The same object as the field, holding every row added so far in this run.
            return TopluGirisBilgileri;
        }

        /// <summary>
        /// Public entry for bulk queries. It builds a fresh result table, then starts a worker that
        /// logs in once per Bilgi entry and queries its date range in 15-day windows. The calling
        /// thread waits in a DoEvents loop, then closes the screen and browser without exiting the
        /// application. It returns null when no window returned records or when an exception
        /// reaches the outer catch.
        /// </summary>
        public DataTable SGKTopluIslemlereBasla(cGecisScreen gecisScreen, List<SGKTopluSorgulamaBilgileri> Bilgiler)
        {
            try
            {
                //Dönüş olarak Sorgulanmış en son kullanılan Datatable döndürüyoruz.
                //Datatable null dönüyorsa tüm sorgulamalırda hiçbir data bulunamadığını anlıyoruz.
                DataTable Db = null;

                // Clearing the field makes the worker create a new browser for every call instead
                // of reusing an older session.
                webDriver = null;
                gecisScreen.Show();
                // The column order noted below must match the order of the values in the Rows.Add
                // call in TopluGirisCikisBilgileriOku.
                TopluGirisBilgileri = new DataTable();
                TopluGirisBilgileri.Columns.Add("firmakodu", typeof(string)); //0
                TopluGirisBilgileri.Columns.Add("giriscikis", typeof(int)); //1
                TopluGirisBilgileri.Columns.Add("referansno", typeof(string)); //2
                TopluGirisBilgileri.Columns.Add("tckimliknr", typeof(string)); //3
                TopluGirisBilgileri.Columns.Add("adsoyad", typeof(string)); //4
                TopluGirisBilgileri.Columns.Add("tarih", typeof(string)); //5
                TopluGirisBilgileri.Columns.Add("islemtarihi", typeof(string)); //6
                TopluGirisBilgileri.Columns.Add("pdfdosya", typeof(string)); //7
                TopluGirisBilgileri.Columns.Add("pdfvar", typeof(string)); //8

                // All browser work, including logins and captcha dialogs, runs on this thread.
                mThread = new Thread(
                () =>
                {
                    if (eMetods.IsNull(webDriver))
                    {
                        webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                    }
                    // Each entry carries its own credentials, date range, direction and download
                    // choice.
                    foreach (SGKTopluSorgulamaBilgileri Bilgi in Bilgiler)
                    {
                        // The date loop runs only when the browser exists and the login for this
                        // entry succeeded.
                        if ((!eMetods.IsNull(webDriver)) && (SGKSitesineGir(Bilgi.KullaniciBilgileri, gecisScreen)))
                        {
                            //Atanan Tarih bilgilerini tarih tipine çeviriyoruz.
                            DateTime _daily = Convert.ToDateTime(Bilgi.BaslangicTarihi);
                            // Convert.ToDateTime parses with the current culture, so the stored
                            // dates must be in the machine's date format.
                            DateTime _start = Convert.ToDateTime(Bilgi.BaslangicTarihi);
                            DateTime _end = Convert.ToDateTime(Bilgi.BitisTarihi);

                            // Window trace for a 1st-to-20th range: pass one queries 1st–16th (19
                            // days, at least 15, so start moves 15 days); pass two queries
                            // 17th–20th (4 days remain, so start jumps to the end and the loop
                            // stops). A range where start equals end is queried once as that
                            // single day.
                            bool exitLoop = false;
                            while (!exitLoop)
                            {
                                if (_start == _daily)
                                    _daily = _start;
                                else
                                    _daily = _start.AddDays(1);

                                // Ranges of 15 days or more advance by 15 days; a shorter
                                // remainder becomes the last window.
                                if ((_end - _start).TotalDays >= 15)
                                {
                                    _start = _start.AddDays(15);
                                }
                                else
                                {
                                    _start = _end;
                                    exitLoop = true;
                                }

                                //Tarihleri sistem tarihi formatına göre çeviriyoruz.
                                Bilgi.BaslangicTarihi = _daily.ToString(ProgramTanimlar.TarihFormati);
                                // The window is written back into Bilgi because
                                // TopluIslemSorgulama reads the dates from it, so the caller's
                                // objects end up holding the last window.
                                Bilgi.BitisTarihi = _start.ToString(ProgramTanimlar.TarihFormati);

                                // Db is assigned only for windows that returned records, and it
                                // always refers to the shared table.
                                if (TopluIslemSorgulama(Bilgi, gecisScreen))
                                {
                                    Db = TopluGirisCikisBilgileriOku(gecisScreen, Bilgi);
                                }
                            }
                        }
                    }
                    // Null here means no window of any entry found records.
                    if (eMetods.IsNull(Db))
                    {
                        oDialog.Goster("Sorgulamada sonuç elde edilemedi!", eMetods.AciklamaGetir(ProgramTanimlar.Islem).Replace("\n", " "), MessageBoxButtons.OK, false);
                    }

                    // Lets the calling thread's wait loop finish.
                    this.ThreadIslemBitti = true;
                });
                mThread.Start();

                // Set after Start; the wait loop below spins until the worker or a program close
                // sets it back to true.
                ThreadIslemBitti = false;
                // ProgramKapat only ends this wait; it does not stop the worker thread.
                while (!ThreadIslemBitti)
                {
                    if (ProgramTanimlar.ProgramKapat)
                    {
                        ThreadIslemBitti = true;
                    }
                    Application.DoEvents();
                }
                // Kapat false keeps the application running after the bulk query; the progress
                // screen and browser process are closed.
                SGKIslemSonlandir(gecisScreen, false, true);

                // May be returned before the worker finishes if the wait was ended by
                // ProgramKapat.
                return Db;
            }
            catch (Exception e)
            {
                // Closes the progress screen, logs the error and marks the run finished before
                // returning null.
                gecisScreen.EkraniKapat();
                eMetods.Logla(e.Message, "Error");
                ThreadIslemBitti = true;
                return null;
            }
        }

        //Toplu Giriş ya da çıkışlar için dönemler arasında sorgulama yapılacağında webdriver objesi gönderildiğinden ana thread'de iş yapıldığı için döngü saçmalıyordu.
        //bu nedenle sayfa açtırabilmek için ayrı bir metod yazıldı.
        public bool TopluIslemSorgulama(SGKTopluSorgulamaBilgileri Bilgi, cGecisScreen gecisScreen)
        {
            // Fills and submits the movement query form for the dates already stored in Bilgi. It
            // returns true when the listing shows records, false when it reports none or when any
            // step throws.
            try
            {
                gecisScreen.IcerikDegistir(Bilgi.KullaniciBilgileri.FirmaKodu + "\nİşe Giriş/Çıkış Sorgulama sayfasına giriliyor!", "Bekleyiniz.");
                // The page is opened again for every window, so no values from the previous
                // window's form remain.
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/hareketSorgula.jsf");

                gecisScreen.IcerikDegistir(Bilgi.KullaniciBilgileri.FirmaKodu + "\nSorgulama Tarih Bilgileri Atanıyor!", "Bekleyiniz.");
                //Sorgulama İlkTarih IDsi = logForm:ilktarih
                //Sorgulama SonTarih IDsi = logForm:sontarih
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("logForm:ilktarih"), gecisScreen), Bilgi.BaslangicTarihi, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("logForm:sontarih"), gecisScreen), Bilgi.BitisTarihi, true);

                // Cikis selects the leavers button; every other Yontem value selects the
                // current-employees button.
                if (Bilgi.Yontem == SGKTopluGirisCikisYontem.Cikis)
                {
                    //Ayrılanlar butonuna botuk IDsi:logForm:_id151
                    eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id(@"logForm:_id151"), gecisScreen));
                }
                else
                {
                    //Halen Çalışanlar butonuna botuk IDsi:logForm:_id149
                    eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id(@"logForm:_id149"), gecisScreen));
                }

                // Submits the query, then waits before the page text is searched.
                eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id(@"logForm:btnList"), gecisScreen));
                gecisScreen.IcerikDegistir(Bilgi.KullaniciBilgileri.FirmaKodu + "\nGiriş/Çıkış Bilgisinin gelmesi bekleniyor!", "Bekleyiniz.");

                //Çıkış Bilgilerinin gelmesini bekliyoruz.
                eMetods.TarayiciBeklet(webDriver, 1000 );
                // A window with no records is skipped, and TopluGirisCikisBilgileriOku is not
                // called for it.
                if (eMetods.In(webDriver.PageSource, "Kayıt bulunamadı"))
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Errors are logged and treated like an empty window.
                eMetods.Logla(e.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Worker body for single-company tasks. It creates the browser if needed, logs in,
        /// dispatches on ProgramTanimlar.Islem, then calls SGKIslemSonlandir with its defaults,
        /// which also exits the application. Tasks without a case here, such as the site-entry
        /// ones, only log in before that cleanup.
        /// </summary>
        void SGKIslemlereBasla(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                Application.DoEvents();
                if (eMetods.IsNull(webDriver))
                {
                    webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                }

                // A failed login has already shown its dialog and set the flag inside
                // SGKSitesineGir.
                if ((!eMetods.IsNull(webDriver)) && (SGKSitesineGir(SGKKullanici, gecisScreen)))
                {
                    // The same Islem value chose the login branch, so each task here runs on the
                    // site it was logged into.
                    switch (ProgramTanimlar.Islem)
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
                        case eGorev.SGKEBildirgeGonder:
                            SGK_Hizmet_Belgesi_Gonder(SGKKullanici, gecisScreen);
                            break;
                    }
                    // Runs after whichever task returned, closing the browser process and exiting
                    // the application.
                    SGKIslemSonlandir(gecisScreen);
                }
                else
                    ThreadIslemBitti = true;
            }
            catch (Exception e)
            {
                // Any exception ends the run without exiting the application; only the screen is
                // closed and the flag set.
                gecisScreen.EkraniKapat();
                eMetods.Logla(e.Message, "Error");
                ThreadIslemBitti = true;
            }
        }
        #endregion

        #region SGKTopluIseGirisEkle
        /// <summary>
        /// Uploads a bulk hire XML file through the upload page. Afterwards it either shows an
        /// error dialog or opens the hire list page.
        /// </summary>
        void SGKTopluIseGirisEkle(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/iseGirisUpload.jsf");

            // Under Internet Explorer an existing file is renamed on disk to a lowercase .xml
            // extension, and the stored path follows it; for example, "FILE.XML" becomes
            // "FILE.xml".
            if (ProgramTanimlar.Tarayici == browserSecenekleri.Ie && File.Exists(SGKKullanici.XML_Dosya_Adi))
            {
                string TempFile = Path.ChangeExtension(SGKKullanici.XML_Dosya_Adi, ".xml");
                File.Move(SGKKullanici.XML_Dosya_Adi, TempFile);
                SGKKullanici.XML_Dosya_Adi = SGKKullanici.XML_Dosya_Adi.Replace(".XML", ".xml");
            }

            // Typing a path into a file input is the usual Selenium way to pick a file for upload.
            // This lookup uses FindElement directly rather than the ElementBul helper.
            webDriver.FindElement(OpenQA.Selenium.By.Id("uploadForm:fileup_input")).SendKeys(SGKKullanici.XML_Dosya_Adi);
            // Pause so the page can react to the chosen file before the upload button is searched
            // for.
            Thread.Sleep(1000);
            // The button is found by its visible text among all button spans, and only the first
            // match is clicked.
            foreach (OpenQA.Selenium.IWebElement element in eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath("//button//span"), gecisScreen))
            {
                if (eMetods.In(element.Text, "Yükle"))
                {
                    eMetods.Tikla(element);
                    break;
                }
            }
            // Waits for the upload response; the presence of a "Tekrar Dene" button is taken as
            // the error signal.
            Thread.Sleep(2000);
            //Eğer Sayfa hata veriyorsa "Tekrar Dene" butonu var.
            if (eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath("//*[@value='Tekrar Dene']"), gecisScreen).Count() > 0)
            {
                // On error the browser stays on the upload page for the user to inspect.
                oDialog.Goster("Toplu Giriş Gönderiminde hata mevcut!", "Dikkat", MessageBoxButtons.OK, false);
            }
            else
            {
                // On success the list page is opened so the uploaded records can be seen.
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/iseGirisListele.jsf");
            }
        }
        #endregion
        #region SGKTopluIstenCikisEkle
        /// <summary>
        /// Same flow as SGKTopluIseGirisEkle for bulk leave files, with the leave upload and list
        /// pages and a try block that logs any failure.
        /// </summary>
        void SGKTopluIseCikisEkle(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/istenCikisUpload.jsf");

                if (ProgramTanimlar.Tarayici == browserSecenekleri.Ie && File.Exists(SGKKullanici.XML_Dosya_Adi))
                {
                    string TempFile = Path.ChangeExtension(SGKKullanici.XML_Dosya_Adi, ".xml");
                    File.Move(SGKKullanici.XML_Dosya_Adi, TempFile);
                    SGKKullanici.XML_Dosya_Adi = SGKKullanici.XML_Dosya_Adi.Replace(".XML", ".xml");
                }

                webDriver.FindElement(OpenQA.Selenium.By.Id("uploadForm:fileup_input")).SendKeys(SGKKullanici.XML_Dosya_Adi);
                Thread.Sleep(1000);
                foreach (OpenQA.Selenium.IWebElement element in eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath("//button//span"), gecisScreen))
                {
                    // Also accepts the HTML-entity spelling of the button text.
                    if (eMetods.In(element.Text, "Yükle", "Y&uuml;kle"))
                    {
                        eMetods.Tikla(element);
                        break;
                    }
                }
                Thread.Sleep(2000);

                //Eğer Sayfa hata veriyorsa "Tekrar Dene" butonu var.
                if (eMetods.ElementleriBul(webDriver, OpenQA.Selenium.By.XPath("//*[@value='Tekrar Dene']"), gecisScreen).Count() > 0)
                {
                    // The message text carries color and bold tags for the dialog to render.
                    oDialog.Goster("<color=red><b>Toplu Giriş Gönderiminde hata mevcut!</b></color>", "Dikkat", MessageBoxButtons.OK, false);
                }
                else
                {
                    // The leave list page is opened after a successful upload.
                    eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SgkTescil4a/pages/tescil/istenCikisListele.jsf");
                }
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error");
            }
        }
        #endregion
        #region SGK687TesvikSorgula
        /// <summary>
        /// Incentive query. It opens the query page, reads a TC number from the INI file and calls
        /// the page's query function directly after typing it.
        /// </summary>
        void SGK_687_Tesvik_Sorgula(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/Sigortali_Tesvik_687_KHK/ActionMultiplexer?aid=I_687_KHK_SIGORTALI_SOR&islemturu=1");
                string TcKimlikNo;
                // A separate INI reader is opened and disposed here, unlike the form-wide
                // iniDosya.
                using (INIFile ini = new INIFile(ProgramTanimlar.program_ini))
                {
                    // This local _Alanlar hides the field of the same name. The TC number comes
                    // from the section named by the second entry of this INI file's section list.
                    string[] _Alanlar = ini.AlanlarListesi();
                    TcKimlikNo = ini.OkuString(_Alanlar[1], "Tckimliknr");
                }

                // The progress text here carries no company code.
                gecisScreen.IcerikDegistir("T.C. Kimlik giriliyor", "Bekleyiniz");
                //Sorgulama TC Kimlik IDsi = form_tcno
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("form_tcno"), gecisScreen), TcKimlikNo, true);
                // Sorgulama Sayfasının Soirgulama Fonksiyonu inputtaki şey kontrolca kontrol edilip uygun değilse Javascriptle basılmıyor. bu nedeenle direk fonksiyon çalıştırıldı
                eMetods.JavaScriptCalistir(webDriver, "return sorgula21()", 10);

            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error");
            }
        }
        #endregion
        #region SGK Hizmet Belgesi Gönder
        /// <summary>
        /// Uploads the service-document XML on e-Bildirge. It returns false when the response
        /// contains "Hatalı Veri" or when a step throws, otherwise true.
        /// </summary>
        bool SGK_Hizmet_Belgesi_Gonder(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            gecisScreen.IcerikDegistir("Hizmet Belgesi Yükleme bölümüne giriliyor", "Bekleyiniz");
            eMetods.Git(webDriver, "https://ebildirge.sgk.gov.tr/WPEB/amp/dosyatransferPage");

            gecisScreen.IcerikDegistir("XML Yükleniyor", "Bekleyiniz");
            try
            {
                // The file path is typed into the "dosya" input with false as the last KeyGonder
                // argument, unlike the credential fields.
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("dosya"), gecisScreen), SGKKullanici.XML_Dosya_Adi, false);
                eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Name("btnSubmit"), gecisScreen));
                // The response page is searched right after the submit click, with no pause.
                if (eMetods.In(webDriver.PageSource, "Hatalı Veri"))
                {
                    oDialog.Goster("Hatalı Veri mevcut, Bildirge ekranını inceleyiniz", "Dikkat", MessageBoxButtons.OK, false);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "SGK_Hizmet_Belgesi_Gonder() -> Error");
                return false;
            }

        }
        #endregion

        #region SGKİslemSonlandir
        /// <summary>
        /// Ends a run. It closes the progress screen, closes the browser process, sets the done
        /// flag and, when Kapat is true (the default), exits the application. Failures during
        /// cleanup are only logged.
        /// </summary>
        void SGKIslemSonlandir(cGecisScreen gecisScreen, bool Kapat = true, bool EkranKapat = false)
        {
            try
            {
                gecisScreen.EkraniKapat();
                eMethods.TarayiciProcessKapat();
                // Set before Application.Exit, so a waiting loop can end even while the exit is in
                // progress.
                ThreadIslemBitti = true;
                if (Kapat)
                {
                    Application.Exit();
                }
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error");
            }
        }
        #endregion
        #region SGK İşe Giriş İşlemleri
        /// <summary>
        /// Fills the single hire form from the XML file and stops for the user: the final dialog
        /// asks them to check the values and press İLERİ, so this method does not submit the form.
        /// Each optional field has its own try block, so a missing field or option is logged and
        /// the rest are still filled.
        /// </summary>
        void IseGirisIslemleri(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {

            // Returns without work when the run is already marked finished.
            if (ThreadIslemBitti) return;
            try
            {
                SGKGirisBilgileri SGKGirisBilgi = new SGKGirisBilgileri();

                XmlDocument Giris_XMLDoc = new XmlDocument();
                // With no resolver, loading the file does not fetch external DTDs or entities
                // referenced by it.
                Giris_XMLDoc.XmlResolver = null;
                Giris_XMLDoc.Load(SGKKullanici.XML_Dosya_Adi);

                #region İşe Giriş Sorgulamallarını xpath notasyonu ile bulup c# tipine dönüştürüyoruz.
                // SelectSingleNode returns the first matching attribute, so only the first
                // SIGORTALI record in the file is used.
                SGKGirisBilgi.TCKimlikNo = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@TCKNO"));

                // The hire date is parsed with the current culture and split into parts without
                // zero padding; a date on day 5 of month 3 gives Gun "5" and Ay "3".
                SGKGirisBilgi.Gun = Convert.ToDateTime(eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISEGIRISTARIHI"))).Day.ToString();
                SGKGirisBilgi.Ay = Convert.ToDateTime(eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISEGIRISTARIHI"))).Month.ToString();
                SGKGirisBilgi.Yil = Convert.ToDateTime(eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISEGIRISTARIHI"))).Year.ToString();

                SGKGirisBilgi.OzurlulukKodu = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@OZURLUKODU"));
                SGKGirisBilgi.EskiHukumlu = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ESKIHUKUMLU"));
                SGKGirisBilgi.SigortalilikKodu = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@SIGORTAKOLU"));

                // MeslekAdi holds the MESLEKKODU attribute. On the next lines, GOREVKODU is
                // left-padded to two digits, so "5" becomes "05".
                SGKGirisBilgi.MeslekAdi = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@MESLEKKODU"));
                // attributelarda isklou şeklinde.
                SGKGirisBilgi.IsKolu = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@CSGBISKOLU"));
                // attributelarda Görevi şeklinde.
                SGKGirisBilgi.Gorevi = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@GOREVKODU")).PadLeft(2, '0');

                // NAKILSSKNO decides further down whether the transfer exception and number are
                // filled.
                SGKGirisBilgi.NAKILSSKNO = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@NAKILSSKNO"));
                SGKGirisBilgi.OgrenimKodu = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@OGRENIMKODU"));
                SGKGirisBilgi.MezuniyetBolumu = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@MEZUNIYETBOLUMU"));
                SGKGirisBilgi.MezuniyetYili = eMetods.YaziGetir(Giris_XMLDoc.SelectSingleNode(@"//SIGORTALI//@MEZUNIYETYILI"));
                #endregion
                #region İşe Giriş Sorgulama Bilgilerini aktarıyoruz.
                // The TC number is entered on the main menu page before the hire form is opened.
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SigortaliTescil/jsp/anamenu.jsp");

                // Ise Girişse 
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tckno"), gecisScreen), SGKGirisBilgi.TCKimlikNo, true);

                // The page text is searched after this click to catch a rejected TC number.
                eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("button1"), gecisScreen));
                //Nüfus kayıtlarında bu tckn ile bir bilgi bulunmamaktadır mesajı Seçeneğide var mevcut tckn  geçersiz seçeneği için kontrol ediliyor
                if (eMetods.In(webDriver.PageSource, "geçersiz"))
                {
                    // An invalid TC number ends the whole run, including the application exit.
                    oDialog.Goster("TC Kimlik Numarasında hata var!", "DİKKAT", MessageBoxButtons.OK, false);
                    SGKIslemSonlandir(gecisScreen);
                    return;
                }
                //İşe Giriş Bildirgesi düğmesine tıklıyoruz.
                eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath("//input[@value='İşe Giriş Bildirgesi']"), gecisScreen));

                //Tarih Bilgisi Aktarımı
                //Gun Bilgisi
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath("//input[contains(@name,'IsGirTarGG')]"), gecisScreen), SGKGirisBilgi.Gun, true);
                //Ay Bilgisi
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath("//input[contains(@name,'IsGirTarAA')]"), gecisScreen), SGKGirisBilgi.Ay, true);
                //Yıl Bilgisi
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath("//input[contains(@name,'IsGirTarYY')]"), gecisScreen), SGKGirisBilgi.Yil, true);

                #region Sigortalılık Kodu Seçiyoruz.Bazı aktarımlar kıtalarda CMB_SIGTUR şeklinde bulunurken (ESKI Bildirgeler) bazılarında SigTur şeklinde bulunmakta (Yeni Bildirgeler). Bu nedeenle SigTur'ez bulunamazsa Hata vermesin Diye Try/Catch bloğu kullandırıyoruz.
                //Sigortalılık kodu
                OpenQA.Selenium.IWebElement SigortalilikSelect = null;
                // FindElement throws when no element has this id, so the catch leaves
                // SigortalilikSelect null and logs the message.
                try
                {
                    SigortalilikSelect = webDriver.FindElement(OpenQA.Selenium.By.Id("cmb_SigTur"));
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "SigTur - Error");
                }
                try
                {
                    // A null lookup means the page uses the "sigtur" id, so that select is used
                    // instead.
                    if (eMetods.IsNull(SigortalilikSelect))
                    {
                        OpenQA.Selenium.Support.UI.SelectElement SigortalilikSelectList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("sigtur"), gecisScreen));
                        SigortalilikSelectList.SelectByValue(SGKGirisBilgi.SigortalilikKodu);
                    }
                    else
                    {
                        OpenQA.Selenium.Support.UI.SelectElement SigortalilikSelectList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cmb_SigTur"), gecisScreen));
                        SigortalilikSelectList.SelectByValue(SGKGirisBilgi.SigortalilikKodu);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "SigTur - Error");
                }
                #endregion

                #region ÖZÜRLÜ AÇIKLAMA Kodlarını Yerleştiriyor
                //Özürlü açıklama kodları
                try
                {
                    // SelectByValue throws when no option has the given value; the catch logs it
                    // and filling continues.
                    OpenQA.Selenium.Support.UI.SelectElement OzurlulukSelectList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cmb_Ozurkod"), gecisScreen));
                    OzurlulukSelectList.SelectByValue(SGKGirisBilgi.OzurlulukKodu);
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "ÖzürlüKodu - Error");
                }
                #endregion

                #region Öğrenim Kodu
                // Education code "0" skips the select, but the graduation department is typed in
                // either case.
                try
                {
                    //<OGRENIMKODU> -- formdaki id cmb_ogrenimDurum
                    if (SGKGirisBilgi.OgrenimKodu != "0")
                    {
                        OpenQA.Selenium.Support.UI.SelectElement OgrenimSelectList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cmb_ogrenimDurum"), gecisScreen));
                        OgrenimSelectList.SelectByValue(SGKGirisBilgi.OgrenimKodu);
                    }
                    //<MEZUNIYETBOLUMU> -- formdaki id tx_MezuniyetBlm
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tx_MezuniyetBlm"), gecisScreen), SGKGirisBilgi.MezuniyetBolumu, true);
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OgrenimKodu - Error");
                }
                #endregion

                #region Öğrenim Yılı Bilgisi
                try
                {
                    //Mezuniyet yıl kodu
                    if (!eMetods.InEsitse(SGKGirisBilgi.MezuniyetYili, "", "0"))
                    {
                        // Reached only when the InEsitse check rejects both "" and "0" for the
                        // graduation year.
                        OpenQA.Selenium.Support.UI.SelectElement MezuniyetYilSelectList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("mezuniyetYil"), gecisScreen));
                        MezuniyetYilSelectList.SelectByValue((SGKGirisBilgi.MezuniyetYili == "") ? "0" : SGKGirisBilgi.MezuniyetYili);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "mezuniyetYil - Error");
                }
                #endregion

                #region Eski Hüküm Verileriniz DB'deki TCKIMLIKNO Tablosu Alanları
                try
                {
                    // The former-convict select uses the same "" / "0" skip rule as the year.
                    if (!eMetods.InEsitse(SGKGirisBilgi.EskiHukumlu, "", "0"))
                    {
                        OpenQA.Selenium.Support.UI.SelectElement EskiHukumluList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cmb_eskiHukumlu"), gecisScreen));
                        EskiHukumluList.SelectByValue(SGKGirisBilgi.EskiHukumlu);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "cmb_eskiHukumlu - Error");
                }
                #endregion

                #region İS Kolu Bilgiminiz
                try
                {
                    // The work-branch select follows the same skip rule.
                    if (!eMetods.InEsitse(SGKGirisBilgi.IsKolu, "", "0"))
                    {
                        OpenQA.Selenium.Support.UI.SelectElement IsKoluList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("csgbiskolukod"), gecisScreen));
                        IsKoluList.SelectByValue(SGKGirisBilgi.IsKolu);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "csgbiskolukod - Error");
                }
                #endregion

                #region Meslek Bilgileri
                try
                {
                    // An empty occupation code skips the select. Otherwise two spaces are appended
                    // before matching, so the option values must carry them: "1234" is selected as
                    // "1234  ".
                    if (SGKGirisBilgi.MeslekAdi != "")
                    {
                        OpenQA.Selenium.Support.UI.SelectElement MeslekList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cbMeslek"), gecisScreen));
                        MeslekList.SelectByValue(SGKGirisBilgi.MeslekAdi + "  ");
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "cbMeslek - Error");
                }
                #endregion

                #region Görev Kodları
                try
                {
                    // Gorevi is already zero-padded, so a raw "0" becomes "00" and passes this
                    // check.
                    if (!eMetods.InEsitse(SGKGirisBilgi.Gorevi, "", "0"))
                    {
                        OpenQA.Selenium.Support.UI.SelectElement GorevList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cbgorev"), gecisScreen));
                        GorevList.SelectByValue(SGKGirisBilgi.Gorevi);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "cbMeslek - Error");
                }
                #endregion

                #region 30 Günden Az Sigortalı çalıştırma kutucuğu Seçili ise
                ////'00-İstisna Yok        04-Kendi saymanı……..08-Nakil    15-İş Kurma 18- Anlşmalı Firmalardaki Yabancılar
                ////'06-Kamu Firmaları     07-Tedbir Kapsamındaki İşçiler  10-Ölüm Nedeniyle Devir
                ////'14-Vakıflar           20-Diğer  25-5921 Sayılı Kanun Kapsamındaki Engelli İşçiler
                try
                {
                    // The fewer-than-30-days select is set to "H" for every record.
                    OpenQA.Selenium.Support.UI.SelectElement AZSigortaliList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("30gundenaz"), gecisScreen));
                    AZSigortaliList.SelectByValue("H");
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "30gundenaz - Error");
                }
                // With a transfer number present, the radio with value 8 is clicked before the
                // number is typed into txtnakilSicil.
                if (SGKGirisBilgi.NAKILSSKNO != string.Empty)
                {
                    eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.XPath("//input[@id='istisnano' and @value='8']"), gecisScreen));
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("txtnakilSicil"), gecisScreen), SGKGirisBilgi.NAKILSSKNO, true);
                }
                // The form is left open for the user to review and submit.
                oDialog.Goster("Aktarılan Bilgileri Kontrol ettikten sonra\n'İLERİ' düğmesine basarak Devam edebilirsiniz.", "Dikkat", MessageBoxButtons.OK, false);

                #endregion
                #endregion
            }
            catch (Exception e)
            {
                // An error outside the inner try blocks, such as an unreadable XML file or date,
                // stops the filling and is only logged.
                eMetods.Logla(e.Message, "Error");
            }
        }
        #endregion
        #region SGK İşten Çıkış İşlemleri

        /// <summary>
        /// Fills the single leave form from the XML file: workplace attributes, the leave date, and
        /// the previous- and current-period pay blocks. Like the hire form, it ends with a review
        /// dialog and does not submit.
        /// </summary>
        void IsdenCikisIslemleri(SGKKullaniciBilgileri SGKKullanici, cGecisScreen gecisScreen)
        {
            // Same early return as the hire method when the run is already marked finished.
            if (ThreadIslemBitti) return;

            try
            {

                SGKCikisBilgileri SGKCikisBilgi = new SGKCikisBilgileri();
                XmlDocument Cik_XMLDoc = new XmlDocument();
                // External resources referenced by the file are not resolved while it is loaded.
                Cik_XMLDoc.XmlResolver = null;
                Cik_XMLDoc.Load(SGKKullanici.XML_Dosya_Adi);

                //CSGB Değerleri
                SGKCikisBilgi.CSGBSEKTOR = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//ISYERI//@CSGBSEKTOR"));
                // The CSGB values come from the ISYERI element rather than SIGORTALI.
                SGKCikisBilgi.CSGBMESLEK = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//ISYERI//@CSGBMESLEK"));
                SGKCikisBilgi.CSGBDOSYANO = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//ISYERI//@CSGBDOSYANO"));
                SGKCikisBilgi.CSGBIL = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//ISYERI//@CSGBIL"));

                // As in the hire method, only the first SIGORTALI record is read.
                SGKCikisBilgi.TCKimlikNo = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@TCKNO"));
                // The leave date is parsed three times with the current culture; day and month are
                // not zero-padded.
                SGKCikisBilgi.Gun = Convert.ToDateTime(eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISTENCIKISTARIHI"))).Day.ToString();
                SGKCikisBilgi.Ay = Convert.ToDateTime(eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISTENCIKISTARIHI"))).Month.ToString();
                SGKCikisBilgi.Yil = Convert.ToDateTime(eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISTENCIKISTARIHI"))).Year.ToString();
                SGKCikisBilgi.MeslekAdi = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@MESLEKKODU"));
                SGKCikisBilgi.IstenAyrilisNedeni = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@ISTENAYRILISNEDENI"));
                SGKCikisBilgi.CSGBISKOLU = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@CSGBISKOLU"));

                SGKCikisBilgi.OncekiDonem_BelgeTuru = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@BELGETURU"));
                // Decimal points become commas for the form, so "1500.75" is typed as "1500,75".
                SGKCikisBilgi.OncekiDonem_HakEdilenUcret = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@HAKEDILENUCRET")).Replace('.', ',');
                SGKCikisBilgi.OncekiDonem_PrimIkramiye = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@PRIMIKRAMIYE")).Replace('.', ',');
                SGKCikisBilgi.OncekiDonem_EKSIKGUNSAYISI = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@EKSIKGUNSAYISI"));
                SGKCikisBilgi.OncekiDonem_EKSIKGUNNEDENI = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@EKSIKGUNNEDENI"));
                SGKCikisBilgi.OncekiDonem_GunSayisi = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@GUNSAYISI"));
                SGKCikisBilgi.OncekiDonem_IseGirisAy = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@ISEGIRISAY"));
                SGKCikisBilgi.OncekiDonem_IseGirisGun = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@ISEGIRISGUN"));
                SGKCikisBilgi.OncekiDonem_IstenCikisGun = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@ISTENCIKISGUN"));
                SGKCikisBilgi.OncekiDonem_IstenCikisAy = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//ONCEKIDONEM//@ISTENCIKISAY"));

                // Fields named Donem_ come from BULUNDUGUMUZDONEM and fill the form's second set
                // of fields (ids ending in 2).
                SGKCikisBilgi.Donem_BelgeTuru = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@BELGETURU"));
                SGKCikisBilgi.Donem_HakEdilenUcret = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@HAKEDILENUCRET")).Replace('.', ',');
                SGKCikisBilgi.Donem_PrimIkramiye = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@PRIMIKRAMIYE")).Replace('.', ',');
                SGKCikisBilgi.Donem_EKSIKGUNSAYISI = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@EKSIKGUNSAYISI"));
                SGKCikisBilgi.Donem_EKSIKGUNNEDENI = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@EKSIKGUNNEDENI"));
                SGKCikisBilgi.Donem_GunSayisi = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@GUNSAYISI"));
                SGKCikisBilgi.Donem_IseGirisAy = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@ISEGIRISAY"));
                SGKCikisBilgi.Donem_IseGirisGun = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//BULUNDUGUMUZDONEM//@ISEGIRISGUN"));
                SGKCikisBilgi.NAKILSSKNO = eMetods.YaziGetir(Cik_XMLDoc.SelectSingleNode(@"//SIGORTALI//@NAKILSSKNO"));

                // The leave form is opened directly; the TC number and date are typed before
                // button1 is clicked.
                eMetods.Git(webDriver, "https://uyg.sgk.gov.tr/SigortaliTescil/jsp/istenAyrilis.jsp");
                //TC No
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tckno"),gecisScreen), SGKCikisBilgi.TCKimlikNo, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tx_TekIsCikTarGG"), gecisScreen), SGKCikisBilgi.Gun, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tx_TekIsCikTarAA"), gecisScreen), SGKCikisBilgi.Ay, true);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tx_TekIsCikTarYY"), gecisScreen), SGKCikisBilgi.Yil, true);

                // The page text after this click decides whether the TC number was accepted.
                eMetods.Tikla(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("button1"), gecisScreen));
                //Nüfus kayıtlarında bu tckn ile bir bilgi bulunmamaktadır mesajı Seçeneğide var mevcut tckn  geçersiz seçeneği için kontrol ediliyor
                if (eMetods.In(webDriver.PageSource, "geçersiz"))
                {
                    // A rejected TC number shows a message and ends the run, including the
                    // application exit.
                    eMethods.MesajGoster("TC Kimlik Numarasında hata var!?", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    SGKIslemSonlandir(gecisScreen);
                    return;
                }

                try
                {
                    // Occupation codes get the same two-space suffix as in the hire form.
                    OpenQA.Selenium.Support.UI.SelectElement MeslekList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("cbMeslek"), gecisScreen));
                    MeslekList.SelectByValue(SGKCikisBilgi.MeslekAdi + "  ");
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "cbMeslek - Error");
                }
                try
                {
                    // Document types are set by script. Assigning .value this way does not fire
                    // the select's change event.
                    if (SGKCikisBilgi.OncekiDonem_BelgeTuru != "0")
                    {
                        //belgetur1 (commbo)
                        eMetods.JavaScriptCalistir(webDriver, string.Format("document.getElementById('belgetur1').value = '{0}'", SGKCikisBilgi.OncekiDonem_BelgeTuru), 10);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_BelgeTuru - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_BelgeTuru != "0")
                    {
                        //belgetur2 (commbo)
                        eMetods.JavaScriptCalistir(webDriver, string.Format("document.getElementById('belgetur2').value = '{0}'", SGKCikisBilgi.Donem_BelgeTuru), 10);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Donem_BelgeTuru - Error");
                }

                try
                {
                    // Each optional field is skipped only when its XML value is exactly "0"; an
                    // empty value still reaches KeyGonder.
                    if (SGKCikisBilgi.OncekiDonem_GunSayisi != "0")
                    {
                        //'SGKÇIKIŞFORMu Alanları
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("gun1"),gecisScreen), SGKCikisBilgi.OncekiDonem_GunSayisi, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_GunSayisi - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_GunSayisi != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("gun2"),gecisScreen), SGKCikisBilgi.Donem_GunSayisi, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Donem_GunSayisi - Error");
                }
                try
                {
                    // Amounts are typed already converted to commas.
                    if (SGKCikisBilgi.OncekiDonem_HakEdilenUcret != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("heu1"),gecisScreen), SGKCikisBilgi.OncekiDonem_HakEdilenUcret, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_HakEdilenUcret - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_HakEdilenUcret != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("heu2"),gecisScreen), SGKCikisBilgi.Donem_HakEdilenUcret, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Donem_HakEdilenUcret - Error");
                }

                try
                {
                    if (SGKCikisBilgi.OncekiDonem_IseGirisGun != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("isegirisgun1"),gecisScreen), SGKCikisBilgi.OncekiDonem_IseGirisGun, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_IseGirisGun - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_IseGirisGun != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("isegirisgun2"),gecisScreen), SGKCikisBilgi.Donem_IseGirisGun, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Donem_IseGirisGun - Error");
                }
                try
                {
                    if (SGKCikisBilgi.OncekiDonem_IseGirisAy != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("isegirisay1"),gecisScreen), SGKCikisBilgi.OncekiDonem_IseGirisAy, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_IseGirisAy - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_IseGirisAy != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("isegirisay2"),gecisScreen), SGKCikisBilgi.Donem_IseGirisAy, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Donem_IseGirisAy - Error");
                }
                try
                {
                    if (SGKCikisBilgi.OncekiDonem_IstenCikisAy != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("istencikay1"),gecisScreen), SGKCikisBilgi.OncekiDonem_IstenCikisAy, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_IstenCikisAy - Error");
                }
                try
                {
                    if (SGKCikisBilgi.OncekiDonem_IstenCikisGun != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("istencikgun1"),gecisScreen), SGKCikisBilgi.OncekiDonem_IstenCikisGun, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_IstenCikisGun - Error");
                }
                try
                {
                    if (SGKCikisBilgi.OncekiDonem_PrimIkramiye != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("prim_ikrm1"),gecisScreen), SGKCikisBilgi.OncekiDonem_PrimIkramiye, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "prim_ikrm1 - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_PrimIkramiye != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("prim_ikrm2"),gecisScreen), SGKCikisBilgi.Donem_PrimIkramiye, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "prim_ikrm2 - Error");
                }
                try
                {
                    if (SGKCikisBilgi.OncekiDonem_EKSIKGUNSAYISI != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("eksikgunsayisi"),gecisScreen), SGKCikisBilgi.OncekiDonem_EKSIKGUNSAYISI, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "eksikgunsayisi - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_EKSIKGUNSAYISI != "0")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("eksikgunsayisi2"),gecisScreen), SGKCikisBilgi.Donem_EKSIKGUNSAYISI, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "eksikgunsayisi2 - Error");
                }
                try
                {
                    if (SGKCikisBilgi.OncekiDonem_EKSIKGUNNEDENI != "0")
                    {
                        // The missing-day reason is set by script, like the document types.
                        eMetods.JavaScriptCalistir(webDriver, string.Format("document.getElementById('eksikgunnedeni').value = '{0}'", SGKCikisBilgi.OncekiDonem_EKSIKGUNNEDENI), 10);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "OncekiDonem_EKSIKGUNNEDENI - Error");
                }
                try
                {
                    if (SGKCikisBilgi.Donem_EKSIKGUNNEDENI != "0")
                    {
                        eMetods.JavaScriptCalistir(webDriver, string.Format("document.getElementById('eksikgunnedeni2').value = '{0}'", SGKCikisBilgi.Donem_EKSIKGUNNEDENI), 10);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "Donem_EKSIKGUNNEDENI - Error");
                }
                try
                {
                    if (SGKCikisBilgi.IstenAyrilisNedeni != "0")
                    {
                        // The leave reason is written by script into txtnedenKodu.
                        eMetods.JavaScriptCalistir(webDriver, string.Format("document.getElementById('txtnedenKodu').value = '{0}'", SGKCikisBilgi.IstenAyrilisNedeni), 10);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "IstenAyrilisNedeni - Error");
                }
                try
                {
                    // The transfer number is typed only when it is present and the leave reason
                    // code equals "16".
                    if (SGKCikisBilgi.NAKILSSKNO != string.Empty && SGKCikisBilgi.IstenAyrilisNedeni=="16")
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("txtnakilSicil"),gecisScreen), SGKCikisBilgi.NAKILSSKNO, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "NAKILSSKNO - Error");
                }


                //CSGB Alanları
                try
                {
                    if (SGKCikisBilgi.CSGBSEKTOR != string.Empty)
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id(""),gecisScreen), SGKCikisBilgi.CSGBSEKTOR, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "CSGBSEKTOR - Error");
                }
                try
                {
                    if (SGKCikisBilgi.CSGBMESLEK != string.Empty)
                    {
                        // The CSGB occupation and file-number fields are typed only when their
                        // ISYERI attributes are not empty.
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tx_csgb_Meslek"),gecisScreen), SGKCikisBilgi.CSGBMESLEK, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "CSGBMESLEK - Error");
                }
                try
                {
                    if (SGKCikisBilgi.CSGBDOSYANO != string.Empty)
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("tx_csgb_DosyaNo"),gecisScreen), SGKCikisBilgi.CSGBDOSYANO, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "CSGBDOSYANO - Error");
                }
                try
                {
                    if (SGKCikisBilgi.CSGBIL != string.Empty)
                    {
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id(""),gecisScreen), SGKCikisBilgi.CSGBIL, true);
                    }
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "SGKCikisBilgi - Error");
                }
                try
                {
                    // The CSGB work-branch select is set with no skip check; a missing option is
                    // logged.
                    OpenQA.Selenium.Support.UI.SelectElement CSGBKoluList = new OpenQA.Selenium.Support.UI.SelectElement(eMetods.ElementBul(webDriver, OpenQA.Selenium.By.Id("csgbiskolukod"),gecisScreen));
                    CSGBKoluList.SelectByValue(SGKCikisBilgi.CSGBISKOLU);
                }
                catch (Exception e)
                {
                    eMetods.Logla(e.Message, "csgbiskolukod - Error");
                }

                // The user reviews the filled form and continues on the site.
                oDialog.Goster("Aktarılan Bilgileri Kontrol ettikten sonra\n'İLERİ' düğmesine basarak Devam edebilirsiniz.", "Dikkat", MessageBoxButtons.OK, false);
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error");
            }
        }
        #endregion

        /// <summary>
        /// Builds the credential record from the INI file, then starts the selected task. The bulk
        /// query only hosts its control; every other task starts the worker thread, and this
        /// handler pumps messages until the run finishes.
        /// </summary>
        private void eSGKIslemleri_Shown(object sender, EventArgs e)
        {
            // The as-cast gives null for a caller that is not frmAnaEkran, and reading AlanListesi
            // then throws.
            this._Alanlar = (_GonderenForm as frmAnaEkran).AlanListesi;
            SGKKullaniciBilgileri SGKKullanici = new SGKKullaniciBilgileri();
            // Every credential key is read from the section named by _Alanlar[1], which also
            // becomes the company code.
            SGKKullanici.FirmaAdi = iniDosya.OkuString(this._Alanlar[1], "FirmaUnvani");
            SGKKullanici.FirmaKodu = this._Alanlar[1];
            SGKKullanici.KullaniciKodu = iniDosya.OkuString(this._Alanlar[1], "KullaniciKodu");
            SGKKullanici.IsYeriKodu = iniDosya.OkuString(this._Alanlar[1], "IsYeriKodu");
            try
            {
                // Codes of 5 or more characters are cut to characters 2 to 5; "ABCDEFG" becomes
                // "BCDE". A null value throws on Length, the empty catch swallows it, and the
                // value stays null.
                if (SGKKullanici.IsYeriKodu.Length >= 5)
                {
                    SGKKullanici.IsYeriKodu = SGKKullanici.IsYeriKodu.Substring(1, 4);
                }
            }
            catch (Exception)
            { }
            SGKKullanici.SistemSifresi = iniDosya.OkuString(this._Alanlar[1], "SistemSifresi");
            SGKKullanici.IsYeriSifresi = iniDosya.OkuString(this._Alanlar[1], "IsYeriSifresi");
            SGKKullanici.XML_Dosya_Adi = iniDosya.OkuString(this._Alanlar[1], "XML_Dosya_Adi");

            // A single progress screen is created here and passed to every later step.
            cGecisScreen gecisScreen = new cGecisScreen(this, ProgramTanimlar.Islem);

            // The bulk query task goes to the hosted control, with no login or thread started
            // here.
            if (eMetods.In(ProgramTanimlar.Islem, eGorev.TopluGirisCikisSorgula))
            {
                SGKTopluGirisCikis();
            }
            else
            {
                // The generic bulk task is resolved from the file name: a name containing "TOPCI"
                // becomes TopluCikis, any other becomes TopluGiris. The global value is changed,
                // so SGKSitesineGir and SGKIslemlereBasla see the specific task.
                if (ProgramTanimlar.Islem == eGorev.TopluGirisCikis)
                {
                    if (eMetods.In(SGKKullanici.XML_Dosya_Adi, "TOPCI"))
                        ProgramTanimlar.Islem = eGorev.TopluCikis;
                    else
                        ProgramTanimlar.Islem = eGorev.TopluGiris;
                }
                // The screen is shown before the thread starts, so the worker's progress updates
                // have a visible target.
                gecisScreen.Show();

                // SGKIslemlereBasla runs entirely on this thread, including the captcha and
                // message dialogs.
                mThread = new Thread(
                    () =>
                    {
                        SGKIslemlereBasla(SGKKullanici, gecisScreen);
                    }
                );
                mThread.Start();

                // Set after Start. Because IseGirisIslemleri and IsdenCikisIslemleri return early
                // while the flag is true, the run depends on this line executing before the worker
                // reaches them.
                ThreadIslemBitti = false;
                while (!ThreadIslemBitti)
                {
                    // A program close ends this wait but does not stop the worker thread.
                    if (ProgramTanimlar.ProgramKapat)
                    {
                        ThreadIslemBitti = true;
                    }
                    Application.DoEvents();
                }
            }
        }

        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {

        }
    }
}
