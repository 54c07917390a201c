/*
 * Automates the monthly workforce schedule submission on the İşkur e-branch website through a
 * Selenium browser, using the firm's credentials and counts read from an INI file. When the form
 * is shown, it reads the login data, shows a cGecisScreen progress window and starts mThread,
 * which runs IsKurIslemleriBasla. That method logs in, reads the send data, checks for an existing
 * schedule, then runs four steps in order: create schedule, fill workplace counts, upload the
 * entry/exit XML, fill professions. Meanwhile the UI thread pumps messages until the shared
 * ThreadIslemBitti flag turns true, which the failure paths and IsKurIslemleri_SonIslemler set.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using System.Windows.Forms;
using System.Xml;
using OpenQA.Selenium.Support.UI;
using DalnoTra.Class;
using eMetods = DalnoTra.Class.eMetods;


namespace DalnoTra.Forms
{
    public partial class frmIskurIslemleri : Form
    {
        /// <summary>
        /// Browser session created on the worker thread by IsKurIslemleriBasla and used by every
        /// later step; it stays null until then.
        /// </summary>
        public IWebDriver webDriver;
        /// <summary>
        /// Opening form; frmIskurIslemleri_Shown casts it with as frmAnaEkran, so any other form
        /// type gives null and the AlanListesi read throws.
        /// </summary>
        Form _GonderenForm = null;
        /// <summary>
        /// Stays null when the INI file is missing, and every OkuString call in Shown and
        /// IsKurIslemleriBasla would then throw NullReferenceException.
        /// </summary>
        INIFile iniDosya;
        /// <summary>
        /// Field list taken from the opening form; only index 1 is used, both as the INI section
        /// name and as the firm code.
        /// </summary>
        string[] _Alanlar;
        public Thread mThread;
        /// <summary>
        /// Shared stop flag between the worker and the UI wait loop in Shown: true releases the
        /// loop, and the page steps return at once while it is true.
        /// </summary>
        Boolean ThreadIslemBitti = true;

        /// <summary>
        /// Only stores the sender and opens the INI file; all work is deferred to the Shown event,
        /// so the form is on screen before the browser starts.
        /// </summary>
        public frmIskurIslemleri(Form Gonderen)
        {
            _GonderenForm = Gonderen;
            if (File.Exists(ProgramTanimlar.program_ini))
            {
                iniDosya = new INIFile(ProgramTanimlar.program_ini);
            }
            InitializeComponent();
            Application.DoEvents();
        }

        #region Metodlar

        /// <summary>
        /// Fills the employer login modal step by step and returns true only when neither the firm
        /// search nor the final login puts an error word in the page; each false path also sets
        /// ThreadIslemBitti.
        /// </summary>
        private bool IsKurSitesineGirisYap(IsKurKullaniciBilgileri Kullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://esube.iskur.gov.tr/");
                gecisScreen.IcerikDegistir("İşkur Siteye girildi.", "Bekleyiniz.");

                // The employer login form sits in a modal that is opened by the link whose href
                // targets #modalIsverenGiris.
                eMetods.ElementBul(webDriver, By.XPath("//a[@href='#modalIsverenGiris']"), gecisScreen).Click();
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerUserId"), gecisScreen), Kullanici.IsKur_KullaniciKodu);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerUserId"), gecisScreen), Kullanici.IsKur_KullaniciKodu);

                gecisScreen.IcerikDegistir("TC Numarası atandı.", "Bekleyiniz.");
                eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerFirmaAra"), gecisScreen).Click();

                // After the firm search, the page source is tested through eMetods.In against
                // "geçersiz" and "uyuşmamakta"; a match stops here before the password is typed.
                if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta" }))
                {
                    gecisScreen.IcerikDegistir("İşkur T.C. Kimlik Numarası Bilgilerinizde hata vardır!", "HATA");
                    ThreadIslemBitti = true;
                    return false;
                }

                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerPassword"), gecisScreen), Kullanici.IsKur_KullaniciSifresi);
                gecisScreen.IcerikDegistir("Şifre girildi.", "Bekleyiniz.");

                try
                {
                    var SelectE = new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlFirmaListe"), gecisScreen));
                    SelectE.SelectByValue(Kullanici.IsKur_No);
                }
                catch (Exception)
                {
                    // Any failure to select the firm ends the whole process with
                    // Environment.Exit(0), so this method never returns false for that case.
                    oDialog.Goster("İşkur Numaranız hatalı, İşkur Firma listesiyle uyuşmamaktadır!\nİşkur numaranızı düzelttikten sonra Tekrardan gönderimi deneyiniz...\n\n" +
                              "İşkur No:" + Kullanici.IsKur_No, "Dikkat", MessageBoxButtons.OK);
                    Environment.Exit(0);
                }

                eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerLogin"), gecisScreen).Click();
                gecisScreen.IcerikDegistir("İşkur'a girildi...", "Bekleyiniz.");


                // The same error words are checked again after the login click, now to catch a
                // wrong password.
                if (eMetods.In(webDriver.PageSource, new string[] { "geçersiz", "uyuşmamakta" }))
                {
                    gecisScreen.IcerikDegistir("İşkur Şifre Bilgilerinizde hata vardır!", "HATA");
                    ThreadIslemBitti = true;
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error");
            }
            // Reached only when the try block threw, because every path inside it returns.
            ThreadIslemBitti = true;
            return false;
        }
        /// <summary>
        /// Searches the schedule list for the send month and returns true only when the result page
        /// contains "Hiçbir kayıt"; otherwise it warns and ends the application through
        /// IsKurIslemleri_SonIslemler.
        /// </summary>
        private bool IsKurIslemleri_CizelgeAra(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            try
            {
                gecisScreen.IcerikDegistir("İşgücü Çizelge Kayıt Kontrolü yapılıyor!", "Bekleyiniz");
                // IsKur_Gonderim_Ayi is parsed with the current culture, so it must be in a form
                // Convert.ToDateTime accepts, such as the one built with TarihFormati in
                // IsKurIslemleriBasla.
                DateTime dTarih = Convert.ToDateTime(IskurGonderimBilgi.IsKur_Gonderim_Ayi);
                var ss = new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctl04_ctlYears"), gecisScreen));
                // Option values are plain numbers: a month of March selects value "3", not "03".
                ss.SelectByValue(dTarih.Year.ToString());

                var ss1 = new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctl04_ctlMonths"), gecisScreen));
                ss1.SelectByValue(dTarih.Month.ToString());
                Thread.Sleep(1000);

                // The search is started by posting back the page command directly, and the sleeps
                // give the page time to reload before its source is read.
                eMetods.JavaScriptCalistir(webDriver, "__doPostBack('ctl04$ctlPageCommand$CommandItem_Search')");
                Thread.Sleep(3000);

                if (eMetods.In(webDriver.PageSource, new string[] { "Hiçbir kayıt" }))
                {
                    return true;
                }
                else
                {
                    // A found record means a schedule for that month already exists, so the run is
                    // stopped instead of creating a second one.
                    eMethods.MesajGoster("Dikkat\n İşkur Çizelgesi Daha önceden verilmiş!\n Tekrar verilemez...", " UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    IsKurIslemleri_SonIslemler(gecisScreen);
                    return false;
                }
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message, "Error");
                return false;
            }
        }
        /// <summary>
        /// Adds a new schedule and confirms it by the Turkish month name in the page's message box;
        /// a missing name ends the application, a match dismisses the box.
        /// </summary>
        private void IsKurIslemleri_CizelgeOlustur(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            if (ThreadIslemBitti) { return; }
            gecisScreen.IcerikDegistir("İşkur Çizelge Oluşturuluyor!", "Bekleyiniz");
            DateTime dTarih = Convert.ToDateTime(IskurGonderimBilgi.IsKur_Gonderim_Ayi);
            // Upper-case Turkish month name of the send month, for example month 3 gives "MART",
            // which must appear in the confirmation message.
            string TRAY = System.Globalization.CultureInfo.GetCultureInfo("tr-TR").DateTimeFormat.GetMonthName(dTarih.Month).ToUpper();

            // Scrolls the add button into view at its Y position before clicking it.
            Thread.Sleep(2000);
            ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.Id("ctl04_ctlPageCommand_AddCizelge"), gecisScreen).Location.Y + ")");
            eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl04_ctlPageCommand_AddCizelge"), gecisScreen));

            // The message label is found by the id fragment ctlMessageBox_lblMessage, so any
            // generated prefix on the id still matches.
            var mesajlar = eMetods.ElementBul(webDriver, By.XPath("//span[@id[contains(.,'ctlMessageBox_lblMessage')]]"), gecisScreen);
            if (!eMetods.In(mesajlar.Text, new string[] { TRAY }))
            {
                IsKurIslemleri_SonIslemler(gecisScreen);
                return;
            }
            else
            {
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//span[@id[contains(.,'ctlMessageBox_btnClose')]]"), gecisScreen));
            }
        }
        /// <summary>
        /// Goes to the workplace page and, when the entry/exit XML file exists, types every count
        /// group and moves on to the XML upload page; without the file it jumps straight to the
        /// process end step.
        /// </summary>
        private void IsKurIslemleri_IsyeriGelisimiDoldur(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            if (ThreadIslemBitti) { return; }
            gecisScreen.IcerikDegistir("İşkur - İşyeri Gelişimi Tanımları sayfasına giriliyor!", "Bekleyiniz");
            Thread.Sleep(2000);
            ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen).Location.Y + ")");
            eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen));

            if (File.Exists(IskurGonderimBilgi.XML_Dosya_Adi))
            {
                // Each of the five groups (Normal, Engelli, Hükümlü, TMY, each in two durations,
                // plus Kısmi) sends its _Giren_Erkek, _Giren_Kadin, _Cikan_Erkek and _Cikan_Kadin
                // properties in that order.
                gecisScreen.IcerikDegistir("Normal-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Normal-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Kısmi Süreli -> Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Engelli-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Engelli-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Hükümlü-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Hükümlü-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("TMY-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("TMY-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Cikan_Kadin);

                gecisScreen.IcerikDegistir("Yeraltı-> Personel Bilgileri Aktarılıyor!!", "Bekleyiniz");
                // Underground and private security counts are two fields each, men then women.
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlYerAltiErkek"), gecisScreen), IskurGonderimBilgi.YerAlti_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlYerAltiKadin"), gecisScreen), IskurGonderimBilgi.YerAlti_Kadin);

                gecisScreen.IcerikDegistir("Özel Güvenlik-> Personel Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlGuvenlikErkek"), gecisScreen), IskurGonderimBilgi.OzelGuvenlik_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlGuvenlikKadin"), gecisScreen), IskurGonderimBilgi.OzelGuvenlik_Kadin);

                gecisScreen.IcerikDegistir("Kısmi Zaman Toplam Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.KismiZaman_Calisma_Toplami);

                // The sleep before the next page lets the typed values settle before İleri >> is
                // clicked.
                gecisScreen.IcerikDegistir("XML Yükleme sayfasına geçiliyor!", "Bekleyiniz");
                Thread.Sleep(3000);
                ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen).Location.Y + ")");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen));

                if (File.Exists(IskurGonderimBilgi.XML_Dosya_Adi))
                {
                    try
                    {
                        XmlDocument DosyaXML = new XmlDocument();
                        DosyaXML.Load(IskurGonderimBilgi.XML_Dosya_Adi);
                        // An XML with no KISI nodes has no entries or exits, so the upload page is
                        // skipped by posting back the process end command.
                        if (DosyaXML.SelectNodes("//KISI").Count == 0)
                        {
                            oDialog.Goster("Giriş/Çıkış olmadığı için İşlem sonuna geçiliyor!", "Dikkat", MessageBoxButtons.OK);
                            eMetods.JavaScriptCalistir(webDriver, "return __doPostBack('ctl02$ctl71$İşlem Sonu','')");
                        }
                    }
                    catch (Exception e)
                    {
                        // A file that cannot be loaded or parsed is handled like an empty one and
                        // also jumps to process end.
                        eMetods.Logla(e.Message, "Error");
                        oDialog.Goster("Giriş/Çıkış olmadığı için İşlem sonuna geçiliyor!", "Dikkat", MessageBoxButtons.OK);
                        eMetods.JavaScriptCalistir(webDriver, "return __doPostBack('ctl02$ctl71$İşlem Sonu','')");
                    }

                }
            }
            else
            {
                // Without the XML file no counts are typed and the flow goes directly to the
                // process end button.
                gecisScreen.IcerikDegistir("İşlem Sonu Sayfasına geçiliyor!", "Bekleyiniz");
                Thread.Sleep(2000);
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_ctl71_İşlem Sonu"), gecisScreen));
            }
        }
        /// <summary>
        /// Uploads the XML path into the file field and searches only when the file has at least
        /// one KISI node; if the file exists, İleri &gt;&gt; is clicked in both cases to reach the
        /// professions page.
        /// </summary>
        private void IsKurIslemleri_IseGirisCikisXMLGonder(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            if (ThreadIslemBitti) { return; }
            if (File.Exists(IskurGonderimBilgi.XML_Dosya_Adi))
            {
                XmlDocument DosyaXML = new XmlDocument();
                DosyaXML.Load(IskurGonderimBilgi.XML_Dosya_Adi);
                if (DosyaXML.SelectNodes("//KISI").Count > 0)
                {
                    Thread.Sleep(2000);
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.XML_Dosya_Adi);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCommandAdres_CommandItem_Search"), gecisScreen));
                    Thread.Sleep(2000);
                }

                ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen).Location.Y + ")");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen));
            }
        }
        private void IsKurIslemleri_MeslekDagilimi_Kontrolu(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            XmlDocument DosyaXML = new XmlDocument();
            DosyaXML.Load(IskurGonderimBilgi.XML_Dosya_Adi);
            if (DosyaXML.SelectNodes("//KISI").Count > 0)
            {
                XmlDocument MeslekXML = new XmlDocument();
                MeslekXML.Load(IskurGonderimBilgi.XML_Meslek_Dagilimi);
                System.Xml.XmlNodeList MeslekNodeList = MeslekXML.SelectNodes("Meslekler/meslek");
                foreach (System.Xml.XmlElement n in MeslekNodeList)
                {
                    IsKurMeslekDagilimi MeslekDagilimi = new IsKurMeslekDagilimi();
                    MeslekDagilimi.IsKurMeslekAdi = ((System.Xml.XmlElement)n.SelectSingleNode("meslekadi")).InnerText;
                    MeslekDagilimi.IsKurMeslekErkek = ((System.Xml.XmlElement)n.SelectSingleNode("erkek")).InnerText;
                    MeslekDagilimi.IsKurMeslekKadin = ((System.Xml.XmlElement)n.SelectSingleNode("kadin")).InnerText;

                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanMeslek_EkleButton"), gecisScreen));
                    var DisFrame = webDriver.FindElement(By.Id("ctl02_ctlCalisanMeslek_KalePopupDialog_popupFrame"));
                    webDriver.SwitchTo().Frame(DisFrame);

                    SelectElement cbxMeslek = new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctlParameters"), gecisScreen));
                    cbxMeslek.SelectByText(MeslekDagilimi.IsKurMeslekAdi);

                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Ekle"), gecisScreen));

                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanErkekSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekErkek);
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanKadinSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekKadin);

                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_IskurPageCommand1_CommandItem_AddDS"), gecisScreen));
                }
            }
        }
        /// <summary>
        /// Asks first, then removes every profession row on the page and re-adds one row per meslek
        /// element of the profession XML, logging names that the site's list does not contain.
        /// </summary>
        private void IsKurIslemleri_MeslekDagilimi(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            // Any answer other than Yes returns before the page is touched.
            if (!oDialog.Goster("İş-Kur Aylık Çizelgesi gönderiminde Meslek Dağılım Bilgileri Silinip\nTekrardan Doldurulmaktadır.\n" +
                               " 1-Meslek Kodu dağılımınız fazla ise Bu işlem uzun sürebilir\n" +
                               " 2-Bazı Meslek Kodları otomatik doldurulamayabilinir!\n" +
                               "Not:Doldurulamayan Kodlar ile ilgili Mesajlar gösterilecektir.\n" +
                               "'Meslek Kodları Otomatik Doldurulacak mı?'", "Meslek Kodları Otomatik Doldurulsun mu?", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                return;
            }

            // The flag is checked after the dialog, so the question is shown even when an earlier
            // step has already stopped the run.
            if (ThreadIslemBitti) { return; }
            XmlDocument DosyaXML = new XmlDocument();
            DosyaXML.Load(IskurGonderimBilgi.XML_Dosya_Adi);
            if (DosyaXML.SelectNodes("//KISI").Count > 0)
            {
                if (File.Exists(IskurGonderimBilgi.XML_Meslek_Dagilimi))
                {
                    gecisScreen.IcerikDegistir("Meslek Bilgileri Temizleniyor!", "UYARI");

                    // Each pass selects the first grid row and posts the remove command; the loop
                    // only ends when the grid has no input left, so all rows are cleared before
                    // filling.
                    while (webDriver.FindElements(By.XPath("//*[@id='ctl02_ctlGridMeslekBilgileri']/tbody//tr//td//input")).Count() > 0)
                    {
                        eMetods.JavaScriptCalistir(webDriver, "return WebForm_GetElementById('ctl02_ctlGridMeslekBilgileri_ctl02_LinkButton1').click()", 1000);
                        eMetods.JavaScriptCalistir(webDriver, "return __doPostBack('ctl02$IskurPageCommand1$CommandItem_RemoveDS','')", 1000);
                    }

                    gecisScreen.IcerikDegistir("Meslek Bilgileri Dolduruluyor!", "UYARI");
                    XmlDocument MeslekXML = new XmlDocument();
                    MeslekXML.Load(IskurGonderimBilgi.XML_Meslek_Dagilimi);
                    System.Xml.XmlNodeList MeslekNodeList = MeslekXML.SelectNodes("Meslekler/meslek");
                    // Each meslek element must have meslekadi, erkek and kadin children; a missing
                    // child makes InnerText throw NullReferenceException, which only
                    // IsKurIslemleriBasla's handler catches.
                    foreach (System.Xml.XmlElement n in MeslekNodeList)
                    {
                        IsKurMeslekDagilimi MeslekDagilimi = new IsKurMeslekDagilimi();
                        MeslekDagilimi.IsKurMeslekAdi = ((System.Xml.XmlElement)n.SelectSingleNode("meslekadi")).InnerText;
                        MeslekDagilimi.IsKurMeslekErkek = ((System.Xml.XmlElement)n.SelectSingleNode("erkek")).InnerText;
                        MeslekDagilimi.IsKurMeslekKadin = ((System.Xml.XmlElement)n.SelectSingleNode("kadin")).InnerText;

                        eMetods.JavaScriptCalistir(webDriver, "return WebForm_GetElementById('ctl02_ctlCalisanMeslek_EkleButton').click()", 1000);
                        // The add form lives in a popup iframe, so the driver must switch into it
                        // before the profession list can be found.
                        var DisFrame = webDriver.FindElement(By.Id("ctl02_ctlCalisanMeslek_KalePopupDialog_popupFrame"));
                        webDriver.SwitchTo().Frame(DisFrame);

                        try
                        {
                            SelectElement cbxMeslek = new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctlParameters"), gecisScreen));
                            // SelectByText needs an exact match of the visible option text; any
                            // failure goes to the catch below.
                            cbxMeslek.SelectByText(MeslekDagilimi.IsKurMeslekAdi);
                        }
                        catch (Exception e)
                        {
                            eMethods.MesajGoster("UYARI -> \n" + MeslekDagilimi.IsKurMeslekAdi + "\nBulunamadı!!!\nTarafınızca girilmesi gerekiyor. \nUyarılar bölümünü inceleyiniz.", " UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The worker thread cannot touch rich_uyarilar directly, so the
                            // warning block is appended on the UI thread through BeginInvoke.
                            if (InvokeRequired)
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    rich_uyarilar.AppendText("-------------------------------------------------------------------------------");
                                    rich_uyarilar.AppendText("UYARI -> \n" + MeslekDagilimi.IsKurMeslekAdi + "\nBulunamadı!!!\nTarafınızca girilmesi gerekiyor.");
                                    rich_uyarilar.AppendText("\nMeslek Adı : " + MeslekDagilimi.IsKurMeslekAdi);
                                    rich_uyarilar.AppendText("\nMeslek Erkek : " + MeslekDagilimi.IsKurMeslekErkek);
                                    rich_uyarilar.AppendText("\nMeslek Kadın : " + MeslekDagilimi.IsKurMeslekKadin);
                                    rich_uyarilar.AppendText("-------------------------------------------------------------------------------");
                                    eMetods.Logla(e.Message, "Error");
                                }));
                            }
                            // Even for a missing profession the popup is closed and the driver is
                            // returned to the main page, so the next iteration's frame lookup
                            // starts from there.
                            eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Ekle"), gecisScreen));
                            webDriver.SwitchTo().DefaultContent();
                            continue;
                        }

                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Ekle"), gecisScreen));
                        // The counts are typed on the main page, so the driver leaves the iframe
                        // after Ekle and before typing.
                        webDriver.SwitchTo().DefaultContent();
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanErkekSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekErkek);
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanKadinSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekKadin);

                        // AddDS saves the row; the extra sleep lets the grid reload before the
                        // next popup is opened.
                        eMetods.JavaScriptCalistir(webDriver, "return WebForm_GetElementById('ctl02_IskurPageCommand1_CommandItem_AddDS').click()", 1000);
                        Thread.Sleep(2000);
                    }
                }
            }
            else
            {
                // With no entries or exits the profession page is left for the user to finish by
                // hand.
                oDialog.Goster("Giren/Çıkan olmadığı için Buradan sonrasında Manuel devam ediniz.", "Dikkat", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Ends a run: closes the progress window, stops the browser process, releases the Shown
        /// wait loop and asks the application to exit.
        /// </summary>
        private void IsKurIslemleri_SonIslemler(cGecisScreen gecisScreen)
        {
            gecisScreen.EkraniKapat();
            eMethods.TarayiciProcessKapat();
            ThreadIslemBitti = true;
            Application.Exit();
        }

        /// <summary>
        /// Worker-thread body: any path that does not throw ends in IsKurIslemleri_SonIslemler; an
        /// exception only closes the progress window and sets the flag, so the form stays open.
        /// </summary>
        private void IsKurIslemleriBasla(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen)
        {
            try
            {
                Application.DoEvents();
                webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                // Without a browser session the login and send steps are skipped and the run goes
                // straight to the final cleanup.
                if (!eMetods.IsNull(webDriver))
                {
                    if (IsKurSitesineGirisYap(IskurBilgiler, gecisScreen))
                    {
                        // Tık Gönder Akış
                        if (ProgramTanimlar.Islem == eGorev.IsKurSitesineGonder)
                        {
                            // Tüm Bilgiler Aktarılıyor.
                            IsKurGonderimBilgileri IskurGonderimBilgi = new IsKurGonderimBilgileri();
                            // Every public property of IsKurGonderimBilgileri is filled from the
                            // INI section _Alanlar[1], using the property name as the key.
                            foreach (System.Reflection.PropertyInfo o in IskurGonderimBilgi.GetType().GetProperties())
                            {
                                // The send month is kept as read when a calling program is set;
                                // otherwise the INI holds only a month number, combined below with
                                // ProgramTanimlar.Yil.
                                if (o.Name != "IsKur_Gonderim_Ayi")
                                    o.SetValue(IskurGonderimBilgi, iniDosya.OkuString(_Alanlar[1], o.Name));

                                else if (ProgramTanimlar.CagiranProgram != default(CagiranProgram))
                                    o.SetValue(IskurGonderimBilgi, iniDosya.OkuString(_Alanlar[1], o.Name));
                                else
                                {
                                    // Builds the first day of that month: year Y with INI value
                                    // "3" gives the first of March of Y, formatted with
                                    // TarihFormati so that CizelgeAra can parse it back.
                                    string ay = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), Convert.ToInt32(iniDosya.OkuString(_Alanlar[1], o.Name)), 1).ToString(ProgramTanimlar.TarihFormati);
                                    o.SetValue(IskurGonderimBilgi, ay);
                                }
                            }

                            Thread.Sleep(3000);
                            gecisScreen.IcerikDegistir("İşgücü Çizelge Ekranına giriliyor!", "Bekleyiniz");
                            eMetods.Git(webDriver, "https://esube.iskur.gov.tr/Isgucu/IsgucuCizelgesiListele.aspx");

                            // Later steps run only when no schedule exists for the month, and
                            // their order matters because each one works on the page the previous
                            // one left open.
                            if (IsKurIslemleri_CizelgeAra(IskurBilgiler, gecisScreen, IskurGonderimBilgi))
                            {
                                IsKurIslemleri_CizelgeOlustur(IskurBilgiler, gecisScreen, IskurGonderimBilgi);
                                IsKurIslemleri_IsyeriGelisimiDoldur(IskurBilgiler, gecisScreen, IskurGonderimBilgi);
                                IsKurIslemleri_IseGirisCikisXMLGonder(IskurBilgiler, gecisScreen, IskurGonderimBilgi);
                                IsKurIslemleri_MeslekDagilimi(IskurBilgiler, gecisScreen, IskurGonderimBilgi);
                            }
                        }
                    }
                }
                IsKurIslemleri_SonIslemler(gecisScreen);
            }
            catch (Exception e)
            {
                gecisScreen.EkraniKapat();
                eMetods.Logla(e.Message, "Error");
                ThreadIslemBitti = true;
            }
        }

        #endregion

        #region Form

        /// <summary>
        /// Reads the login data, checks it, starts the worker and then keeps this handler running
        /// in a message-pumping loop until the worker ends.
        /// </summary>
        private void frmIskurIslemleri_Shown(object sender, EventArgs e)
        {
            _Alanlar = (_GonderenForm as frmAnaEkran).AlanListesi;

            IsKurKullaniciBilgileri IskurBilgiler = new IsKurKullaniciBilgileri();
            IskurBilgiler.IsKur_FirmaAdi = iniDosya.OkuString(_Alanlar[1], "FirmaUnvani");
            IskurBilgiler.IsKur_FirmaKodu = _Alanlar[1];
            IskurBilgiler.IsKur_No = iniDosya.OkuString(_Alanlar[1], "IskurNo");
            IskurBilgiler.IsKur_KullaniciKodu = iniDosya.OkuString(_Alanlar[1], "IskurKullanici");
            IskurBilgiler.IsKur_KullaniciSifresi = iniDosya.OkuString(_Alanlar[1], "IsKurSifre");

            // When the In test of the empty string against the password, user code and İşkur
            // number succeeds, the three values are shown and the process ends before any browser
            // starts.
            if (("").In(IskurBilgiler.IsKur_KullaniciSifresi, IskurBilgiler.IsKur_KullaniciKodu, IskurBilgiler.IsKur_No))
            {
                oDialog.Goster(string.Format("İşkur Şifre tanımlarınızda eksiklik mevcut.\nGönderim için Bilgilerinizi tamamlayınız.\n\n" +
                                             "İşkur No:{0}\nİşkur Kullanıcı:{1}\nİşkur Şifresi:{2}", IskurBilgiler.IsKur_No, IskurBilgiler.IsKur_KullaniciKodu, IskurBilgiler.IsKur_KullaniciSifresi),
                               "Eksik Bilgi", MessageBoxButtons.OK);
                Environment.Exit(0);
            }

            // The progress window is created and shown on the UI thread, then handed to the
            // worker, which updates and closes it.
            cGecisScreen gecisScreen = new cGecisScreen(this, ProgramTanimlar.Islem);
            gecisScreen.Show();
            mThread = new Thread(() =>
            {
                IsKurIslemleriBasla(IskurBilgiler, gecisScreen);
            });
            mThread.Start();

            // The flag is set false only after the thread has started, and the loop below runs
            // until it is true again.
            ThreadIslemBitti = false;
            // Busy loop: Application.DoEvents keeps the form and progress window responsive, and
            // the loop also ends when ProgramTanimlar.ProgramKapat is set.
            while (!ThreadIslemBitti)
            {
                if (ProgramTanimlar.ProgramKapat)
                {
                    ThreadIslemBitti = true;
                }
                Application.DoEvents();
            }
        }
        #endregion

    }
}
